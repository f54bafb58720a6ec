/*
 * Handles the main form's editing events for the active subsystem: each handler changes the
 * selected event response, the selected effect specification or the subsystem's specification
 * list, sets active_subsystem_data.dirty and refreshes the views through the populate methods.
 * Every add and remove here changes a response's chance and specification lists together, since
 * EventResponse.write pairs them by index. update_spec_from_fields and the sound data handler do
 * nothing while populating_spec is set. Closing the form checks both subsystems' dirty flags and
 * offers to save.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace PelreVia {
public partial class FormMain : System.Windows.Forms.Form
{
	#region Responses
		/// <summary>
		/// A null original makes add_specification build a fresh specification of the dialog's
		/// class.
		/// </summary>
		private void cmd_new_spec_Click(object sender, System.EventArgs e) {
			add_specification(null);
		}

		/// <summary>
		/// Passes the selected specification as the original, so the new one is a copy under a new
		/// name.
		/// </summary>
		private void cmd_duplicate_spec_Click(object sender, System.EventArgs e) {
			add_specification(selected_effect_specification);
		}

		/// <summary>
		/// Creates a specification in the active subsystem, of the class chosen in the dialog or,
		/// when an original is given, as a copy of it, and appends it to the selected event
		/// response with a chance of "100", keeping the chance list the same length as the
		/// specification list.
		/// </summary>
		private void add_specification(EffectSpecification original) {
			if (active_subsystem_data == visual_effects_data) {
				frm_new_spec_name.subsystem = "visual";
			} else {
				frm_new_spec_name.subsystem = "sound";
			}
			frm_new_spec_name.ShowDialog();
			// A cancelled dialog leaves everything unchanged.
			if (!frm_new_spec_name.result_new) return;
			string new_name = frm_new_spec_name.txt_new_name.Text.Trim();
			if (!is_valid_unreal_name(new_name)) {
				MessageBox.Show(new_name + " is not a valid Unreal Name.  Please choose a different name.", "Invalid Name");
				return;
			}
			foreach (EffectSpecification another_effect_specification in active_subsystem_data.effect_specifications) {
				// Names are compared trimmed and in lower case, so " Boom" and "boom" clash;
				// new_name is already trimmed.
				if (another_effect_specification.name.Trim().ToLower() == new_name.ToLower()) {
					MessageBox.Show("There is already a Specification with the name " + new_name + ".  Please add that one or choose a different name.", "Not Unique Name");
					return;
				}
			}
			EffectSpecification new_effect_spec;
			if (original != null) {
				// A copy keeps the original's class, whichever class the dialog shows.
				new_effect_spec = active_subsystem_data.add_effect_specification_copy(original, new_name);
			} else {
				if (active_subsystem_data == visual_effects_data) {
					new_effect_spec = new VisualEffectSpecification();
				} else {
					// Uses the same rule as loading the sound file: a class name containing
					// "Stream" picks the stream variant.
					if (frm_new_spec_name.GetSpecificationClassName().IndexOf("Stream") != -1) {
						new_effect_spec = new StreamSoundEffectSpecification();
					} else {
						new_effect_spec = new NormalSoundEffectSpecification();
					}
					prp_specification.SelectedObject = new_effect_spec;
				}
				new_effect_spec.name = new_name;
				new_effect_spec.classname = frm_new_spec_name.GetSpecificationClassName();
				// Appending to the subsystem list makes the new specification available to other
				// responses and writes it to the file on save.
				active_subsystem_data.effect_specifications.Add(new_effect_spec);
			}
			selected_event_response.AddSpecification(new_name, new_effect_spec.classname);
			selected_event_response.chance.Add("100");
			active_subsystem_data.dirty = true;
			populate_event_response();
			
			// The specification was appended last to the response, so after repopulating, the last
			// row is selected for it.
			lst_effect_specifications.Items[lst_effect_specifications.Items.Count - 1].Selected = true;
			specification_selected_maybe_changed();

			// For sound, the property grid is collapsed, focused and pointed at the new
			// specification.
			if (active_subsystem_data == sound_effects_data) {
				prp_specification.CollapseAllGridItems();
				prp_specification.Focus();
				prp_specification.SelectedObject = new_effect_spec;
			}
		}

		private void cmd_spec_remove_Click(object sender, System.EventArgs e) {
			assert(lst_effect_specifications.SelectedIndices.Count > 0);
			if (MessageBox.Show("Are you sure you want to Remove this Effect Specification from this Event Response?", "Confirm Remove", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
				return;
			// The row index serves as the index into the response's specification and chance
			// lists, which are both shortened so they stay aligned, and the row is dropped without
			// repopulating.
			int index = lst_effect_specifications.SelectedIndices[0];
			selected_event_response.RemoveSpecification(index);
			selected_event_response.chance.RemoveAt(index);
			lst_effect_specifications.Items.RemoveAt(index);
			active_subsystem_data.dirty = true;
			specification_selected_maybe_changed();
		}

		private void cmd_spec_add_Click(object sender, System.EventArgs e) {
			frm_add_spec.lst_spec.Items.Clear();
			// Offers every specification name in the active subsystem, including ones the response
			// already uses.
			object[] specification_names = new object[active_subsystem_data.effect_specifications.Count];
			for (int i = 0; i < active_subsystem_data.effect_specifications.Count; i++) {
				specification_names[i] = ((EffectSpecification)active_subsystem_data.effect_specifications[i]).name;
			}
			frm_add_spec.lst_spec.Items.AddRange(specification_names);

			frm_add_spec.ShowDialog();
			// When the dialog closes with no row selected but rows exist, the first name is used.
			if (frm_add_spec.lst_spec.SelectedIndex == -1 && frm_add_spec.lst_spec.Items.Count > 0) {
				frm_add_spec.lst_spec.SelectedIndex = 0;
			}
			if (!frm_add_spec.result_add) return;

			string new_name = (string)frm_add_spec.lst_spec.Items[frm_add_spec.lst_spec.SelectedIndex];
			string new_class = "";
			// Finds the class by exact, case-sensitive name; with duplicate names the last match
			// wins.
			for (int i = 0; i < active_subsystem_data.effect_specifications.Count; i++) {
				if (((EffectSpecification)active_subsystem_data.effect_specifications[i]).name == new_name) {
					new_class = ((EffectSpecification)active_subsystem_data.effect_specifications[i]).classname;
				}
			}
			// The trace assertion fails when no specification had that name or its class was
			// empty.
			System.Diagnostics.Trace.Assert(new_class != "", "Couldn't determine the ClassName for the EffectSpecification named " + new_name);
			selected_event_response.AddSpecification(new_name, new_class);
			selected_event_response.chance.Add("100");
			active_subsystem_data.dirty = true;
			populate_event_response();
		}


		private void txt_chance_TextChanged(object sender, System.EventArgs e) {
			int selected_index = lst_effect_specifications.SelectedIndices[0];
			try {
				// Only text that Convert.ToInt16 accepts is stored, so "50" passes while "abc", ""
				// or "40000" are rejected.
				Convert.ToInt16(txt_chance.Text);
			} catch {
		   		MessageBox.Show("Chance must be an integer", "Invalid Entry", MessageBoxButtons.OK, MessageBoxIcon.Error);
				// Restoring the stored value fires this handler again, which then passes and
				// stores it unchanged.
				txt_chance.Text = (string)selected_event_response.chance[selected_index];
				return;
			}
			selected_event_response.chance[selected_index] = txt_chance.Text;
			active_subsystem_data.dirty = true;
			populate_event_response();
			// Repopulating clears the list selection and the specification's fields, so the edited
			// row is reselected and its specification shown again.
			lst_effect_specifications.Items[selected_index].Selected = true;
			populate_effect_spec();
		}

			   
		#region Vector and Rotator

		/// <summary>
		/// A blank box is accepted; otherwise the text must parse as a float, and setting Cancel
		/// keeps focus in the box until it does. The Y, Z and rotator handlers below work the same
		/// way.
		/// </summary>
		private void txt_x_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			if (txt_x.Text.Trim() == "") return;
			try {
				Convert.ToSingle(txt_x.Text);
			} catch {
				MessageBox.Show("This field may only contain a floating point number.", "Invalid");
				e.Cancel = true;
			}
		}

		private void txt_y_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			if (txt_y.Text.Trim() == "") return;
			try {
				Convert.ToSingle(txt_y.Text);
			} catch {
				MessageBox.Show("This field may only contain a floating point number.", "Invalid");
				e.Cancel = true;
			}
		}

		private void txt_z_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			if (txt_z.Text.Trim() == "") return;
			try {
				Convert.ToSingle(txt_z.Text);
			} catch {
				MessageBox.Show("This field may only contain a floating point number.", "Invalid");
				e.Cancel = true;
			}
		}

		private void txt_roll_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			if (txt_roll.Text.Trim() == "") return;
			try {
				Convert.ToSingle(txt_roll.Text);
			} catch {
				MessageBox.Show("This field may only contain a floating point number.", "Invalid");
				e.Cancel = true;
			}
		}

		private void txt_pitch_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			if (txt_pitch.Text.Trim() == "") return;
			try {
				Convert.ToSingle(txt_pitch.Text);
			} catch {
				MessageBox.Show("This field may only contain a floating point number.", "Invalid");
				e.Cancel = true;
			}
		}

		private void txt_yaw_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			if (txt_yaw.Text.Trim() == "") return;
			try {
				Convert.ToSingle(txt_yaw.Text);
			} catch {
				MessageBox.Show("This field may only contain a floating point number.", "Invalid");
				e.Cancel = true;
			}
		}
		#endregion

		#region Effect Specifications
		private void txt_effect_spec_name_Leave(object sender, System.EventArgs e) {
			assert(false);
		}

		/// <summary>
		/// Removes every use of the named specification, compared case-insensitively, from all
		/// responses in the active subsystem, together with its chance at the same index.
		/// </summary>
		private void cmd_delete_spec_Click(object sender, System.EventArgs e) {
			foreach (EventResponse response in active_subsystem_data.event_responses) {
				for (int i = 0; i < response.NumSpecifications(); i++) {
					if (response.GetSpecificationName(i).ToLower()
						== txt_effect_spec_name.Text.Trim().ToLower()) {
						response.RemoveSpecification(i);
						response.chance.RemoveAt(i);
						// Stepping back rechecks index i, which now holds the entry that followed
						// the removed one.
						i--;
					}
				}
			}
			populate_event_response();
			active_subsystem_data.dirty = true;
		}

		/// <summary>
		/// This and the handlers below copy all specification fields back on each check or
		/// keystroke.
		/// </summary>
		private void chk_precache_CheckedChanged(object sender, System.EventArgs e) {
			update_spec_from_fields();
		}

		private void chk_attach_to_source_CheckedChanged(object sender, System.EventArgs e) {
			update_spec_from_fields();
		}

		private void txt_attachment_bone_TextChanged(object sender, System.EventArgs e) {
			update_spec_from_fields();
		}

		private void txt_x_TextChanged(object sender, System.EventArgs e) {
			update_spec_from_fields();
		}

		private void txt_y_TextChanged(object sender, System.EventArgs e) {
			update_spec_from_fields();
		}

		private void txt_z_TextChanged(object sender, System.EventArgs e) {
			update_spec_from_fields();
		}

		private void txt_roll_TextChanged(object sender, System.EventArgs e) {
			update_spec_from_fields();
		}

		private void txt_pitch_TextChanged(object sender, System.EventArgs e) {
			update_spec_from_fields();
		}

		private void txt_yaw_TextChanged(object sender, System.EventArgs e) {
			update_spec_from_fields();
		}

		private void update_spec_from_fields() {
			// Skipped while populating_spec is set, so filling the fields neither writes them back
			// nor marks the data dirty.
			if (populating_spec) return;
			active_subsystem_data.dirty = true;
			// Flags are stored as the strings "True" and "False".
			selected_effect_specification.precache = (chk_precache.Checked ? "True" : "False");
			selected_effect_specification.attachToSource = (chk_attach_to_source.Checked ? "True" : "False");
			selected_effect_specification.attachmentBone = txt_attachment_bone.Text;
			// Missing offsets are created with all members empty before any member is set.
			if (selected_effect_specification.locationOffset == null) {
				selected_effect_specification.locationOffset = new Vector("");
			}
			// Text is stored as typed, blanks included; TextChanged fires on each keystroke,
			// before Validating, so partly typed numbers are stored too.
			selected_effect_specification.locationOffset.set_member("X", txt_x.Text);
			selected_effect_specification.locationOffset.set_member("Y", txt_y.Text);
			selected_effect_specification.locationOffset.set_member("Z", txt_z.Text);
			if (selected_effect_specification.rotationOffset == null) {
				selected_effect_specification.rotationOffset = new Rotator("");
			}
			selected_effect_specification.rotationOffset.set_member("Roll", txt_roll.Text);
			selected_effect_specification.rotationOffset.set_member("Pitch", txt_pitch.Text);
			selected_effect_specification.rotationOffset.set_member("Yaw", txt_yaw.Text);
		}

		#endregion
		
		#region Sound Effect Specifications
		private void txt_sound_spec_data_TextChanged(object sender, System.EventArgs e) {
			if (populating_spec) return;
			SoundEffectSpecification sound_spec = (SoundEffectSpecification)selected_effect_specification;
			sound_spec.lines.Clear();
			active_subsystem_data.dirty = true;
		}

		#endregion

		#region Visual Effect Specifications
		private void lst_materials_SelectedIndexChanged(object sender, System.EventArgs e) {
			// Remove is enabled only with a selected row; the entry fields reset and then show
			// that row's material and effect class, read at the same index from the two parallel
			// lists.
			cmd_remove_material.Enabled = (lst_materials.SelectedIndices.Count > 0);
			cbo_new_material.SelectedIndex = 0;
			txt_new_effect_class.Text = "";
			if (lst_materials.SelectedIndices.Count > 0) {
				VisualEffectSpecification visual_spec = (VisualEffectSpecification)selected_effect_specification;
				cbo_new_material.Text = (string)visual_spec.materialType[lst_materials.SelectedIndices[0]];
				txt_new_effect_class.Text = (string)visual_spec.effectClass[lst_materials.SelectedIndices[0]];
			}
		}

		private void cbo_new_material_SelectedIndexChanged(object sender, System.EventArgs e) {
			set_add_material_abled();
		}

		private void txt_new_effect_class_TextChanged(object sender, System.EventArgs e) {
			set_add_material_abled();
		}

		private void set_add_material_abled() {
			// Add needs a non-blank effect class; the material text is not checked.
			cmd_add_material.Enabled = (txt_new_effect_class.Text.Trim() != "");
		}

		private void cmd_add_material_Click(object sender, System.EventArgs e) {
			VisualEffectSpecification visual_spec = (VisualEffectSpecification)selected_effect_specification;
			// Material and effect class are appended together, trimmed, so the two lists stay the
			// same length.
			visual_spec.materialType.Add(cbo_new_material.Text.Trim());
			visual_spec.effectClass.Add(txt_new_effect_class.Text.Trim());
			active_subsystem_data.dirty = true;
			populate_effect_spec();
		}

		private void cmd_remove_material_Click(object sender, System.EventArgs e) {
			VisualEffectSpecification visual_spec = (VisualEffectSpecification)selected_effect_specification;
			// Both removals read the same index because the list is not refreshed until
			// populate_effect_spec runs.
			visual_spec.materialType.RemoveAt(lst_materials.SelectedIndices[0]);
			visual_spec.effectClass.RemoveAt(lst_materials.SelectedIndices[0]);
			active_subsystem_data.dirty = true;
			populate_effect_spec();
		}
		#endregion
		
		private void FormMain_Closing(object sender, System.ComponentModel.CancelEventArgs e) {
			// The close is cancelled, keeping the form open, when ok_to_exit returns false.
			e.Cancel = !ok_to_exit();
		}

		private bool ok_to_exit() {
			// Yes saves and exits unless try_to_save throws SavingException, which keeps the form
			// open and reports the failure; No exits without saving; Cancel stays open.
			if (visual_effects_data.dirty || sound_effects_data.dirty) {
				DialogResult result = MessageBox.Show("You have unsaved changes.  Would you like to save them?\n\n'Yes' means save and exit,\n'No' means don't save but exit anyway, and\n'Cancel' means don't exit.", "Unsaved Changes", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
				if (result == DialogResult.Yes) {
					try {
						try_to_save();
						return true;
					} catch (SavingException) {
						status_bar.Text = "Save Failed!";
						return false;
					}
				} else if (result == DialogResult.No) {
					return true;
				} else {
					return false;
				}
			} else {
				return true;
			}
		}


		private void cbo_event_TextChanged(object sender, System.EventArgs e) {
			// Event text, property grid edits and tag edits all go through
			// update_response_from_fields.
			update_response_from_fields();
		}

		#region Misc

		private void prp_specification_PropertyValueChanged(object s, System.Windows.Forms.PropertyValueChangedEventArgs e) {
			update_response_from_fields();
		}

		#endregion

	private void lst_effect_specifications_Click(object sender, System.EventArgs e) {
		// Clicking a specification row moves focus to the property grid.
		prp_specification.Focus();
	}

	private void txt_tag_TextChanged_1(object sender, System.EventArgs e) {
		update_response_from_fields();
	}

	private void FormMain_Load(object sender, System.EventArgs e) {
		// Selecting the first filter triggers SelectedIndexChanged, which fills the response list
		// on startup; the status bar keeps saying which subsystem is ready for editing.
		string status = status_bar.Text;
		cbo_filter_subsystem.SelectedIndex = 0;
		status_bar.Text = status;
	}

	private void cbo_filter_subsystem_SelectedIndexChanged(object sender, System.EventArgs e) {
		// The response list is refilled for the new filter, and the tab follows for "Visual" and
		// "Sound"; any other filter text leaves the tab as it is.
		populate_responses_list();
		switch (cbo_filter_subsystem.Text) {
			case "Visual":
				tab_subsystem.SelectedTab = page_visual_effects;
				break;
			case "Sound":
				tab_subsystem.SelectedTab = page_sound_effects;
				break;
		}
	}

	private void cbo_context_TextChanged(object sender, System.EventArgs e) {
		// Add is enabled only when the context text is not blank.
		cmd_add_context.Enabled = (cbo_context.Text.Trim() != "");
	}

	private void lst_contexts_SelectedIndexChanged(object sender, System.EventArgs e) {
		cmd_remove_context.Enabled = (lst_contexts.SelectedIndices.Count > 0);
	}

	private void cmd_add_context_Click(object sender, System.EventArgs e) {
		// The placeholder "[Select]" and the unfilled template "Level_{Label}" are rejected before
		// anything is stored.
		if (cbo_context.Text.Trim() == "[Select]") {
			MessageBox.Show("Please select a Context name from the drop-down box, or type a Context name in the box, and click Add again.", "No Context", MessageBoxButtons.OK, MessageBoxIcon.Information);
			return;
		}
		if (cbo_context.Text.Trim() == "Level_{Label}") {
			MessageBox.Show("Please replace {Label} with the Label of the Level and click Add again.", "No Context", MessageBoxButtons.OK, MessageBoxIcon.Information);
			return;
		}
		// Duplicates are compared trimmed but case-sensitively against the shown rows, and the
		// context is stored trimmed.
		for (int i = 0; i < lst_contexts.Items.Count; i++) {
			if (cbo_context.Text.Trim() == lst_contexts.Items[i].Text.Trim()) {
				MessageBox.Show("The currently selected Event Response already has that Context.", "Duplicate Context", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
		}
		selected_event_response.contexts.Add(cbo_context.Text.Trim());
		active_subsystem_data.dirty = true;
		populate_event_response();
	}

	private void cmd_add_context_Enter(object sender, System.EventArgs e) {
		requires_writeable();
	}

	private void cmd_remove_context_Enter(object sender, System.EventArgs e) {
		requires_writeable();
	}

	private void cmd_sort_events_Click(object sender, System.EventArgs e) {
		// Setting Sorted reorders the items, so the typed or chosen event text is saved first and
		// put back afterwards.
		string save = cbo_event.Text;
		cbo_event.Sorted = true;
		cbo_event.Text = save;
	}

	private void cmd_refresh_Click(object sender, System.EventArgs e) {
		populate_responses_list();
	}

		private void cmd_remove_context_Click(object sender, System.EventArgs e) {
			// The selected row's index is the index into the response's contexts list.
			selected_event_response.contexts.RemoveAt(lst_contexts.SelectedIndices[0]);
			active_subsystem_data.dirty = true;
			populate_event_response();
		}
	#endregion
		
	} // End of Class
} // End of Namespace
