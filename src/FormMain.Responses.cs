/*
 * Runs the effects editor window. initialize_editor loads three lookup lists and both effects
 * subsystems, labels the menus by which subsystems are writeable, and fills the merged response
 * list; revert reruns it. The tab handler sets active_subsystem_data, which every later lookup and
 * edit uses. Selection flows from lst_main through response_selected_maybe_changed to
 * populate_event_response, and from the spec list through specification_selected_maybe_changed to
 * populate_effect_spec; each pair keeps the last selection in reference_* fields so that repeated
 * events do nothing. Field edits go back through update_response_from_fields, which renames the
 * response and marks its subsystem dirty, and try_to_save writes each dirty subsystem to its INI
 * file.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;

namespace PelreVia
{
	public partial class FormMain : System.Windows.Forms.Form
	{
		// MAIN
		// ====
		
		[STAThread]
		static void Main() 
		{
			FormMain form_main = new FormMain();
			// A parsing error at start has already closed the form.
			if (!form_main.IsDisposed) {
				Application.Run(form_main);
			}
		}
		
		
		// GRAB BAG
		// ========
		
		private void assert(bool condition)
		{
			// Throws ApplicationException carrying the current stack trace as text, so a broken
			// invariant stops the current operation instead of going on with a bad index or
			// selection.
			if (!condition) {
				System.Diagnostics.StackTrace st = new System.Diagnostics.StackTrace();
				throw new System.ApplicationException("Assertion Failed: " + st.ToString());
			}
		}
		
		/// <summary>
		/// Rejects names that are empty or all whitespace, and any name containing a dot: "Hit"
		/// passes, while "  " and "A.B" fail. The name must be non-null because Trim is called on
		/// it.
		/// </summary>
		private bool is_valid_unreal_name(string name)
		{
			if (name.Trim() == "") {
				return false;
			}
			if (name.IndexOf(".") >= 0) {
				return false;
			}
			return true;
		}
		
		
		
		// INITIALIZATION
		// ==============
		
		private void initialize_editor()
		{
			// Each of these three reads shows a message and rethrows if its file is missing, so
			// nothing below runs. Because revert calls this method again, each list is cleared and
			// refilled rather than appended to.
			populate_event_names();
			populate_context_names();
			populate_material_types();
			// Needs at least one line in the material list, since setting index 0 on an empty
			// combo box throws.
			cbo_new_material.SelectedIndex = 0;


			// ConfigFileData.line_number is read statically when the exception is caught, so it
			// reports the line the parser had reached. After Close the method returns at once,
			// leaving the remaining setup undone.
			try {
				visual_effects_data = new VisualEffectsSubsystemData();
			} catch (ParserException pe) {
				System.Windows.Forms.MessageBox.Show("An error was encountered while parsing VisualEffects.ini at line " + System.Convert.ToString(ConfigFileData.line_number) + ": " + pe.Message + ".  The program will exit.", "Parsing Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				Close();
				return;
			}
			
			try {
				sound_effects_data = new SoundEffectsSubsystemData();
			} catch (ParserException pe) {
				System.Windows.Forms.MessageBox.Show("An error was encountered while parsing SoundEffects.ini at line " + System.Convert.ToString(ConfigFileData.line_number) + ": " + pe.Message + ".  The program will exit.", "Parsing Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				Close();
				return;
			}
			
			// Visual is checked before sound. With both writeable, the visual text is set here and
			// then replaced by the both-writeable block. With neither writeable, msg reads "The
			// subsystem is ready for editing." until the read-only block replaces it.
			string msg = "The ";
			
			if (this.visual_effects_data.writeable) {
				msg += "Visual Effects";
				this.menu_file_save.Text = "&Save Visual Effects Configuration";
				this.menu_file_revert.Text = "&Revert Visual Effects Configuration";
			} else if (this.sound_effects_data.writeable) {
				msg += "Sound Effects";
				this.menu_file_save.Text = "&Save Sound Effects Configuration";
				this.menu_file_revert.Text = "&Revert Sound Effects Configuration";
			}
			msg += " subsystem is ready for editing.";
			
			if (this.visual_effects_data.writeable && this.sound_effects_data.writeable) {
				System.Windows.Forms.MessageBox.Show("Both effects configuration files " +
				  "(VisualEffects.ini and SoundEffects.ini) are writeable.  That is " + 
				  "strange. Please make sure that that's what " + 
				  "you expect, and exit the program otherwise.", 
				  "Both Subsystems Writeable", MessageBoxButtons.OK, MessageBoxIcon.Information);
				msg = "Both subsystems are ready for editing!";
				this.menu_file_save.Text = "&Save Effects Configuration";
				this.menu_file_revert.Text = "&Revert Effects Configuration";
			}

			// Read-only mode only disables the save and revert menus. Edits are still accepted in
			// memory, and requires_writeable merely warns when a field is entered.
			if ((!this.visual_effects_data.writeable) && (!this.sound_effects_data.writeable)) {
				System.Windows.Forms.MessageBox.Show("The effects configuration "+
				        "files are read-only.  You will be able to view " +
				        "configuration data, but not edit it.", 
				        "Read-only Mode", MessageBoxButtons.OK, MessageBoxIcon.Information);
				msg = "Browsing in read-only mode.";
				this.menu_file_save.Enabled = false;
				this.menu_file_revert.Enabled = false;
			}

			// The list is filled before the tab handler runs, because the handler's selection
			// check reads lst_main's selected rows.
			populate_responses_list();
			this.tab_subsystem.SelectedIndex = 0;
			// Called directly because setting SelectedIndex to its current value raises no change
			// event. The call sets active_subsystem_data and the visible spec group for the first
			// tab.
			tab_subsystem_SelectedIndexChanged(null, null);

			// Set after the list is filled, which reports its own count there.
			this.status_bar.Text = msg;
		}


		private void populate_event_names()
		{
			// The path is relative to the working directory. Each data line keeps only the text
			// before its first colon, so "Hit:extra" adds "Hit", and a line with no colon is added
			// whole.
			string file_name = "..\\..\\Content\\System\\predefined_events.lst";

			cbo_event.Items.Clear();
			
		  try {
			StreamReader reader = System.IO.File.OpenText(file_name);
			string data_line = ConfigFileData.read_data_line(reader);
			while (data_line != null) {
				cbo_event.Items.Add(data_line.Split(':')[0]); 
				data_line = ConfigFileData.read_data_line(reader);
			}
			reader.Close();
		  }
		  catch (System.IO.FileNotFoundException) {
		  	// The message is shown and the exception rethrown, so initialize_editor stops before
		  	// it parses the effects files.
		  	System.Windows.Forms.MessageBox.Show("The file " + file_name + " was not found (and we need that).  The program will exit.", "File Not Found", MessageBoxButtons.OK, MessageBoxIcon.Error);
		  	throw;
		  }
		}


		private void populate_material_types()
		{
			// Unlike the event and context lists, each line is added whole, with no split at
			// colons.
			string file_name = "..\\..\\Content\\System\\material_visual_types.lst";
			
			cbo_new_material.Items.Clear();
			
      try {
			StreamReader reader = System.IO.File.OpenText(file_name);
			string data_line = ConfigFileData.read_data_line(reader);
			while (data_line != null) {
				cbo_new_material.Items.Add(data_line);
				data_line = ConfigFileData.read_data_line(reader);
			}
			reader.Close();
      }
      catch (System.IO.FileNotFoundException) {
      	System.Windows.Forms.MessageBox.Show("The file " + file_name + " was not found (and we need that).  The program will exit.", "File Not Found", MessageBoxButtons.OK, MessageBoxIcon.Error);
		  	throw;
      }
		}


		private void populate_context_names()
		{
			// This list is read from the ContentExpansion tree, not the Content tree used by the
			// other two lists.
			string file_name = "..\\..\\ContentExpansion\\System\\predefined_contexts.lst";

			cbo_context.Items.Clear();
			
		  try {
			StreamReader reader = System.IO.File.OpenText(file_name);
			
			// The placeholder is added only after the file opens, so it sits at index 0 and is
			// selected ahead of the names read below.
			cbo_context.Items.Add("[Select]");
			cbo_context.SelectedIndex = 0;

			string data_line = ConfigFileData.read_data_line(reader);
			while (data_line != null) {
				cbo_context.Items.Add(data_line.Split(':')[0]); 
				data_line = ConfigFileData.read_data_line(reader);
			}
			reader.Close();
		  }
		  catch (System.IO.FileNotFoundException) {
		  	System.Windows.Forms.MessageBox.Show("The file " + file_name + " was not found (and we need that).  The program will exit.", "File Not Found", MessageBoxButtons.OK, MessageBoxIcon.Error);
		  	throw;
		  }
		}


		/// <summary>
		/// Rebuilds lst_main with one row per distinct name across both subsystems: column 1 marks
		/// visual and column 2 marks sound. Rows are keyed by name in a Hashtable, so a response
		/// present in both subsystems shares one row.
		/// </summary>
		private void populate_responses_list()
		{
			ListViewItem item;
			bool want_visual, want_sound, not_filtered;
			string current_response_name;
			
			want_visual = true;
			want_sound = true;
			string filter_contains = txt_filter_contains.Text.Trim().ToLower();
			bool have_filter = (filter_contains != "");
			
			lst_main.Items.Clear();
			
			Hashtable h = new Hashtable();
			
			// Only "Visual" or "Sound" narrows the list; any other text shows both subsystems.
			switch (cbo_filter_subsystem.Text) {
				case "Visual":
					want_sound = false;
					break;
				case "Sound":
					want_visual = false;
					break;
			}
		
			if (want_visual) {
				lst_main.Columns[1].Width = 44;
				
				foreach (EventResponse er in visual_effects_data.event_responses) {

					item = new ListViewItem(er.name);

					// This is a case-insensitive substring test, and names containing '?' always
					// pass, so an incomplete response stays visible. With filter "door",
					// "DoorOpen" and "?Open" pass and "Wall" is dropped.
					not_filtered = (
						item.Text.ToLower().IndexOf(filter_contains) >= 0
						|| item.Text.IndexOf("?") >= 0
					);
					
					if (!have_filter || not_filtered) {
						item.SubItems.Add("x");
						item.SubItems.Add("");
						// Hashtable.Add throws ArgumentException on a duplicate key, so visual
						// names must be unique. The key lookup is case-sensitive, so "Hit" and
						// "hit" get separate rows.
						h.Add(item.Text, item);
					}
				}
			}

			if (want_sound) {
				lst_main.Columns[2].Width = 44;
				
				foreach (EventResponse er in sound_effects_data.event_responses) {
					current_response_name = er.name;
	
					// Look for the same name in the hash table.
					item = (ListViewItem)h[current_response_name];
					if (item != null) {
						// Found it; might have just created by a VisualEffectsSubsystemData.
						item.SubItems[2].Text = "x";
					} else {
						
						item = new ListViewItem(er.name);
	
						not_filtered = (
							item.Text.ToLower().IndexOf(filter_contains) >= 0
							|| item.Text.IndexOf("?") >= 0
						);

						// A sound name already in the table skips the filter, because its visual
						// twin already passed it. A repeated sound name only re-marks the same
						// row.
						if (!have_filter || not_filtered) {
							item.SubItems.Add("");
							item.SubItems.Add("x");
							h.Add(item.Text, item);
						}
					}
				}
			}

			// The Hashtable yields its values in no set order; the Sort call below puts the rows
			// in order.
			ListViewItem[] items = new ListViewItem[h.Count];
			int x = 0;
		
			foreach (ListViewItem i in h.Values) {
				items[x] = i;
				x++;
			}

			lst_main.Items.AddRange(items);

			// Under a subsystem filter, the marker columns collapse to zero width and the tab is
			// locked. The active subsystem therefore cannot be switched while only one subsystem's
			// names are shown.
			if (want_visual && want_sound) {
				lst_main.Columns[1].Width = 44;
				lst_main.Columns[2].Width = 44;
				tab_subsystem.Enabled = true;
			} else {
				lst_main.Columns[1].Width = 0;
				lst_main.Columns[2].Width = 0;
				tab_subsystem.Enabled = false;
			}

			// Must follow the width changes above, because column 0 is sized from the other two
			// columns.
			resize_columns();
			lst_main.Sort();
			this.status_bar.Text = lst_main.Items.Count.ToString() + " Event Responses Populated.";
			// Row positions change after a rebuild, so the selection check is rerun.
			response_selected_maybe_changed();
		}

		private void resize_columns()
		{
			// Column 0 takes what is left, less 22 pixels. A 300-pixel list with both marker
			// columns at 44 gives 190; with them hidden it gives 278. The spec list's first column
			// likewise fills all but its second column and 4 pixels.
			lst_main.Columns[0].Width = lst_main.Width - lst_main.Columns[1].Width - lst_main.Columns[2].Width - 22;
			lst_effect_specifications.Columns[0].Width = lst_effect_specifications.Width - lst_effect_specifications.Columns[1].Width - 4;
		}


		private void cbo_event_Validated(object sender, System.EventArgs e)
		{
			// Once validated, a typed event name not yet in the drop-down is added, using the
			// items' exact string match.
			if (cbo_event.Items.IndexOf(cbo_event.Text) == -1) {
				cbo_event.Items.Add(cbo_event.Text);
			}
		}


		private void FormMain_Resize(object sender, System.EventArgs e)
		{
			resize_columns();
		}


		// RESPONSE
		// ========
		
		private void response_selected_maybe_changed()
		{
			// On the first call the reference is adopted as it is, so only the row index decides
			// whether to skip.
			if (this.reference_active_subsystem_data == null) {
				reference_active_subsystem_data = this.active_subsystem_data;
			}

			// Enter, Leave and SelectedIndexChanged on lst_main all land here. When neither the
			// subsystem object nor the first selected row position has changed since the last run,
			// nothing is refreshed.
			if (
				reference_active_subsystem_data == active_subsystem_data
				&& (
					(lst_main.SelectedIndices.Count == 0 && reference_selected_response_index == -1)
					|| (lst_main.SelectedIndices.Count > 0 && reference_selected_response_index == lst_main.SelectedIndices[0])
				)
			) {
				return;
			}

			// A row whose name exists only in the other subsystem gives -1.
			// selected_event_response then becomes null, and the delete button and response panel
			// are disabled.
			int i = 	event_response_index_from_list();
			selected_event_response = (i >= 0) ? (EventResponse)active_subsystem_data.event_responses[i] : null;

			// Grab-baggy ... but do it once per new selection.
			cmd_delete.Enabled = (selected_event_response != null);
			pnl_event_response_data.Enabled = (selected_event_response != null);
			
			// The response is filled before the spec check because populate_event_response refills
			// the spec list that the check reads. The references are stored last, so the next call
			// compares against this selection.
			populate_event_response();
			specification_selected_maybe_changed();
			this.reference_active_subsystem_data = this.active_subsystem_data;
			this.reference_selected_response_index = (lst_main.SelectedIndices.Count > 0) ? lst_main.SelectedIndices[0] : -1;
		}


		private void populate_event_response()
		{
			// While this flag is set, update_response_from_fields returns at once. The TextChanged
			// events raised by filling the boxes below therefore neither rename the response nor
			// mark it dirty.
			populating_response = true;
		
			IEnumerator e = active_subsystem_data.event_responses.GetEnumerator();
			lst_effect_specifications.Items.Clear();
			
			// The spec list has just been cleared, so this call only blanks the spec fields.
			populate_effect_spec();

			lst_contexts.Items.Clear();

			EventResponse er;

			// This is, rather awkwardly, the only way to find an item ...
			string selected_response_name = null;
			// With no row selected, the response text boxes keep their old values; only the two
			// lists are cleared.
			if (lst_main.SelectedIndices.Count > 0) {
				selected_response_name = this.lst_main.Items[lst_main.SelectedIndices[0]].Text;
			}
			if (selected_response_name != null) {
				while (e.MoveNext()) {
					er = (EventResponse)e.Current;
					// Uses an exact, case-sensitive name match, the same rule as
					// event_response_index_from_list.
					if (er.name == selected_response_name) {
						this.txt_event_response_name.Text = er.name;
						this.cbo_event.Text = er.eventName;
						this.txt_source_class.Text = er.sourceClassName;
						this.txt_target_class.Text = er.targetClassName;
						this.txt_static_mesh.Text = er.staticMesh;
						this.txt_tag.Text = er.tag;
						this.txt_suffix.Text = er.suffix;
	
						cmd_spec_add.Enabled = true;
						int total_chance = 0;
						// Specification names and chances are parallel by index. Each chance
						// string must parse as an unsigned 16-bit number or Convert throws. The
						// sum is kept in an int, so "30" and "70" give a total of 100.
						for (int i = 0; i < er.NumSpecifications(); i++) {
							ListViewItem itm;
							itm = new ListViewItem(er.GetSpecificationName(i));
							lst_effect_specifications.Items.Add(itm);
							itm.SubItems.Add((string)er.chance[i]);
							total_chance += System.Convert.ToUInt16((string)er.chance[i]);
						}
						lst_effect_specifications.Sort();
						txt_total_chance.Text = System.Convert.ToString(total_chance);

						for (int i = 0; i < er.contexts.Count; i++) {
							ListViewItem itm;
							itm = new ListViewItem((string)er.contexts[i]);
							lst_contexts.Items.Add(itm);
						}
					}
				}
			}
			
			this.populating_response = false;
		}


		private void tab_subsystem_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Each tab switches active_subsystem_data. The reference check below then sees a
			// different subsystem object and refreshes the response.
			if (tab_subsystem.SelectedTab == this.page_visual_effects) {
				this.active_subsystem_data = this.visual_effects_data;
				this.grp_visual_effect_spec.Visible = true;
				this.grp_sound_effect_spec.Visible = false;
			} else if (tab_subsystem.SelectedTab == this.page_sound_effects) {
				this.active_subsystem_data = this.sound_effects_data;
				this.grp_visual_effect_spec.Visible = false;
				this.grp_sound_effect_spec.Visible = true;
			} else {
				// Any other page is treated as a broken form layout.
				throw new System.ApplicationException("Unexpected page selected in subsystem tab control.");
			}

			response_selected_maybe_changed();
		}
		
		// SPECIFICATION
		// =============
		
		private void lst_effect_specifications_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			specification_selected_maybe_changed();
			// Only a user's own choice of row sends the focus on; a reselect from the chance box
			// leaves it there.
			if (lst_effect_specifications.Focused) this.prp_specification.Focus();
		}


		private void specification_selected_maybe_changed()
		{
			// Uses the same skip-if-unchanged scheme as response_selected_maybe_changed, keyed on
			// the selected response object and the first selected spec row.
			if (this.reference_selected_event_response == null) {
				reference_selected_event_response = this.selected_event_response;
			}

			if (
				reference_selected_event_response == selected_event_response
				&& (
					(lst_effect_specifications.SelectedIndices.Count == 0 && reference_selected_specification_index == -1)
					|| (lst_effect_specifications.SelectedIndices.Count > 0 && reference_selected_specification_index == lst_effect_specifications.SelectedIndices[0])
				)
			) {
				return;
			}

			int i = this.effect_specification_index_from_list();
			// The specification is looked up in the subsystem-wide list, not in the response, by
			// the name shown in the row.
			this.selected_effect_specification = (i >= 0) ? (EffectSpecification)active_subsystem_data.effect_specifications[i] : null;

			// Grab-baggy ... but do it once per new selection.
			cmd_spec_remove.Enabled = (selected_effect_specification != null);
			cmd_duplicate_spec.Enabled = (selected_effect_specification != null);
			txt_chance.Enabled = (selected_effect_specification != null);
			cmd_delete_spec.Enabled = (selected_effect_specification != null);
			// The common and type-specific groups follow whether a response is selected, not
			// whether a spec is; the four controls above follow the spec.
			grp_effect_spec_common.Enabled = pnl_event_response_data.Enabled;
			grp_visual_effect_spec.Enabled = grp_effect_spec_common.Enabled;
			grp_sound_effect_spec.Enabled = grp_effect_spec_common.Enabled;
			
			populate_effect_spec();
			this.reference_selected_event_response = selected_event_response;
			this.reference_selected_specification_index = (lst_effect_specifications.SelectedIndices.Count > 0) ? lst_effect_specifications.SelectedIndices[0] : -1;
		}


		/// <summary>
		/// Finds the selected spec row in the active subsystem's specifications by trimmed,
		/// case-insensitive name. It returns -1 only when no row is selected; a listed name with no
		/// match fails the assert instead.
		/// </summary>
		public int effect_specification_index_from_list()
		{
			if (lst_effect_specifications.SelectedIndices.Count == 0) {
				return -1;
			}

			string selected_response_spec_name = lst_effect_specifications.Items[lst_effect_specifications.SelectedIndices[0]].Text.Trim().ToLower();

			int i;
			for (i = 0; i < active_subsystem_data.effect_specifications.Count; i++) {
				if (((EffectSpecification)active_subsystem_data.effect_specifications[i]).name.Trim().ToLower() == selected_response_spec_name) { 
					break;
				}
			}
			assert(i < active_subsystem_data.effect_specifications.Count);

			return i;
		}


		private void populate_effect_spec()
		{
			this.populating_spec = true;

			EffectSpecification s = null;

			// Independent of subsystem section
			this.lst_materials.Items.Clear();

			// Common to effect specification types

			if (!changing_spec_name) {
				// While changing_spec_name is set, the name box is left alone, so a refill during
				// a rename does not overwrite the typed text.
				this.txt_effect_spec_name.Text = "";
			}

			// Every common field is reset before the lookup. The two type sections are then passed
			// null, which empties the materials list and unbinds the property grid; a spec found
			// below refills them.
			this.chk_precache.Checked = false;
			this.chk_attach_to_source.Checked = false;
			this.txt_attachment_bone.Text = "";
			this.txt_x.Text = "";
			this.txt_y.Text = "";
			this.txt_z.Text = "";
			this.txt_roll.Text = "";
			this.txt_pitch.Text = "";
			this.txt_yaw.Text = "";
			
			// Visual Effects Section
			populate_visual_effect_spec(null);

			// Sound Effects Section
			populate_sound_effect_spec(null);

			// This is, rather awkwardly, the only way to find an item ...
			string spec_name = null;
			if (lst_effect_specifications.SelectedIndices.Count > 0) {
				spec_name = lst_effect_specifications.Items[lst_effect_specifications.SelectedIndices[0]].Text;
			}
			if (spec_name != null) {
				IEnumerator e = active_subsystem_data.effect_specifications.GetEnumerator();
				while (e.MoveNext()) {
					s = (EffectSpecification)e.Current;
					// Uses an exact, case-sensitive match, unlike the trimmed, case-insensitive
					// match in effect_specification_index_from_list.
					if (s.name == spec_name) {

						// Common to effect specification types

						if (!changing_spec_name) {
							this.txt_effect_spec_name.Text = s.name;
						}

						// Flags are stored as strings. Any casing of "true", with or without
						// surrounding spaces, checks the box; null or any other text leaves it
						// clear.
						this.chk_precache.Checked = (s.precache != null) ? s.precache.Trim().ToLower() == "true" : false;
						this.chk_attach_to_source.Checked = (s.attachToSource != null) ? (s.attachToSource.Trim().ToLower() == "true") : false;
						this.txt_attachment_bone.Text = s.attachmentBone;
						// Offsets missing from the spec leave their boxes blank from the reset
						// above.
						if (s.locationOffset != null) {
							this.txt_x.Text = s.locationOffset.get_member("X");
							this.txt_y.Text = s.locationOffset.get_member("Y");
							this.txt_z.Text = s.locationOffset.get_member("Z");
						}
						if (s.rotationOffset != null) {
							this.txt_roll.Text = s.rotationOffset.get_member("Roll");
							this.txt_pitch.Text = s.rotationOffset.get_member("Pitch");
							this.txt_yaw.Text = s.rotationOffset.get_member("Yaw");
						}
						
						// The section is chosen by which subsystem object is active, and each
						// section casts the spec to its own class.
						if (active_subsystem_data == visual_effects_data) {

							// Visual Effects Section
							populate_visual_effect_spec(s);
							
						} else if (active_subsystem_data == sound_effects_data) {
						
							populate_sound_effect_spec(s);

						} else {
							throw new System.ApplicationException("Unexpected active_subsystem_data in populate_effect_spec().");
						}
					}
				}
			}

			this.populating_spec = false;
		}
		
		private void populate_visual_effect_spec(EffectSpecification in_spec)
		{
			// Throws InvalidCastException if given a spec that is not a VisualEffectSpecification;
			// null is allowed and only clears the list.
			VisualEffectSpecification s = (VisualEffectSpecification)in_spec;

			this.lst_materials.Items.Clear();
			if (s != null) {
				// materialType and effectClass are parallel lists, so effectClass needs at least
				// as many entries as materialType.
				for (int i = 0; i < s.materialType.Count; i++) {
					ListViewItem itm;
					itm = new ListViewItem((string)s.materialType[i]);
					lst_materials.Items.Add(itm);
					itm.SubItems.Add((string)s.effectClass[i]);
				}
				lst_materials.Sort();
			}
		}

		private void populate_sound_effect_spec(EffectSpecification in_spec)
		{
			SoundEffectSpecification sound_spec = (SoundEffectSpecification)in_spec;
			// The property grid edits the sound spec object directly; null clears the grid.
			this.prp_specification.SelectedObject = sound_spec;
			
			// The label follows the runtime type, so null also shows the normal-sound text.
			if (in_spec is StreamSoundEffectSpecification) {
				this.lbl_sound_tip.Text = "Class is: StreamSoundEffectSpecification";
			} else {
				this.lbl_sound_tip.Text = "Class is: NormalSoundEffectSpecification";
			}
		}

		// MISC UTILITY
		// ============

		private int event_response_index_from_list()
		{
			if (lst_main.SelectedIndices.Count == 0) {
				return -1;
			}
			// Uses an exact, case-sensitive name match in the active subsystem only. Returns -1
			// when nothing is selected or when the name exists only in the other subsystem.
			string selected_response_name = lst_main.Items[lst_main.SelectedIndices[0]].Text;

			int i;
			for (i = 0; i < active_subsystem_data.event_responses.Count; i++) {
				if (((EventResponse)active_subsystem_data.event_responses[i]).name == selected_response_name) { 
					break;
				}
			}
			if (i >= active_subsystem_data.event_responses.Count) {
				return -1;
			}
			return i;
		}


		private void cmd_delete_Click(object sender, System.EventArgs e)
		{
			int i = this.event_response_index_from_list();
			if (i >= 0) {
				// Only the active subsystem's response is removed; a same-named response in the
				// other subsystem keeps its row after the rebuild.
				this.active_subsystem_data.event_responses.RemoveAt(i);
				this.active_subsystem_data.dirty = true;
			}

			this.populate_responses_list();
		}


		// RESPONSE EVENTS
		// ================

		private void lst_main_Enter(object sender, System.EventArgs e)
		{
			// Focus changes rerun the selection check, which does nothing unless the selection
			// moved.
			response_selected_maybe_changed();
		}

		private void lst_main_Leave(object sender, System.EventArgs e)
		{
			response_selected_maybe_changed();
		}
		
		private void menu_file_save_Click(object sender, System.EventArgs e)
		{
			try {
				try_to_save();
			} catch (SavingException) {
				status_bar.Text = "Save Failed!";
				return;
			}
		}


		private void try_to_save()
		{
			// Visual is written before sound. A failure on visual throws before sound is tried and
			// leaves visual dirty. A failure on sound comes after visual's dirty flag has already
			// been cleared.
			string msg = "[Save] VisualEffects: ";
			if (this.visual_effects_data.dirty == true) {
			  try {
				// CreateText creates or truncates the file, and the using block closes the writer
				// even when write throws.
				using (StreamWriter fw = System.IO.File.CreateText("..\\..\\ContentExpansion\\System\\VisualEffects.ini")) {
					this.visual_effects_data.write(fw);
				}
			  }
			  catch (Exception ex) {
			  	System.Windows.Forms.MessageBox.Show("An error occurred while trying to " +
			  	   "save VisualEffects.ini: " + ex.Message, "Save Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			  	throw new SavingException();
			  }

				msg += "Saved.  ";
				this.visual_effects_data.dirty = false;
			} else {
				msg += "Nothing to Save.  ";
			}
			
			msg += "SoundEffects: ";
			if (this.sound_effects_data.dirty == true) {
		  	try {
				using (StreamWriter fw = System.IO.File.CreateText("..\\..\\ContentExpansion\\System\\SoundEffects.ini")) {
					this.sound_effects_data.write(fw);
				}
			  }
			  catch (Exception ex) {
			  	System.Windows.Forms.MessageBox.Show("An error occurred while trying to " +
			  	   "save SoundEffects.ini: " + ex.Message, "Save Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			  	throw new SavingException();
			  }

				msg += "Saved.  ";
				this.sound_effects_data.dirty = false;
			} else {
				msg += "Nothing to Save.  ";
			}

			// An example of the result is "[Save] VisualEffects: Saved.  SoundEffects: Nothing to
			// Save.  ".
			this.status_bar.Text = msg;
		}



		private void update_response_from_fields()
		{
			// Skips the TextChanged events raised while populate_event_response fills the boxes.
			if (populating_response) {
				return;
			}
		
			// Any edit needs a selected response and exactly one selected row, since the new name
			// is written back to that row.
			assert(selected_event_response != null);
			assert(lst_main.SelectedItems.Count == 1);
			
			// The name is the source then the event, each "?" when blank, followed by
			// underscore-joined mesh, tag, suffix and target when present. Source "Pawn", event
			// "Hit" and tag "Big" give "PawnHit_Big". A blank source gives "?Hit", which stays
			// visible under any filter and blocks new responses.
			string new_name = "";
			
			selected_event_response.sourceClassName = this.txt_source_class.Text.Trim();
			new_name += selected_event_response.sourceClassName != "" ? selected_event_response.sourceClassName : "?";
		
			selected_event_response.eventName = this.cbo_event.Text.Trim();
			new_name += (selected_event_response.eventName != "") ? selected_event_response.eventName : "?";

			selected_event_response.staticMesh = this.txt_static_mesh.Text.Trim();
			if (selected_event_response.staticMesh != "") {
				new_name += "_" + selected_event_response.staticMesh;
			}
			
			selected_event_response.tag = this.txt_tag.Text.Trim();
			if (selected_event_response.tag != "") {
				new_name += "_" + selected_event_response.tag;
			}
			
			selected_event_response.suffix = this.txt_suffix.Text.Trim();
			if (selected_event_response.suffix != "") {
				new_name += "_" + selected_event_response.suffix;
			}
			
			selected_event_response.targetClassName = this.txt_target_class.Text.Trim();
			if (selected_event_response.targetClassName != "") {
				new_name += "_" + selected_event_response.targetClassName;
			}

			// Chop back to maximum 64 characters.
			if (new_name.Length > 63) {
				// A 70-character name becomes its first 62 characters plus "_", 63 characters in
				// all; names of 63 characters or fewer pass unchanged.
				new_name = new_name.Substring(0, 62) + "_";
			}
			if (new_name.Length > 64) {
				new_name = new_name.Substring(0, 64);
			}
			selected_event_response.name = new_name;

			// Every accepted change marks the subsystem dirty, even if the name comes out the
			// same.
			active_subsystem_data.dirty = true;

			// Only the row's text changes: the list is not rebuilt or re-sorted, and a same-named
			// response in the other subsystem is not renamed.
			this.lst_main.SelectedItems[0].Text = new_name;
			this.txt_event_response_name.Text = new_name;
		}


		/// <summary>
		/// These change handlers all feed update_response_from_fields, which rebuilds the whole
		/// name from every box on each change.
		/// </summary>
		private void cbo_event_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			update_response_from_fields();
		}

		private void txt_target_class_TextChanged(object sender, System.EventArgs e)
		{
			update_response_from_fields();
		}

		private void txt_source_class_TextChanged(object sender, System.EventArgs e)
		{
			update_response_from_fields();
		}

		private void txt_static_mesh_TextChanged(object sender, System.EventArgs e)
		{
			update_response_from_fields();
		}

		private void txt_tag_TextChanged(object sender, System.EventArgs e)
		{
			update_response_from_fields();
		}

		private void txt_suffix_TextChanged(object sender, System.EventArgs e)
		{
			update_response_from_fields();
		}

		private void cmd_new_response_Click(object sender, System.EventArgs e)
		{
			EventResponse copied_sub = null;
			int	source_list_index;

			// Kept so that the copied row can be reselected after the rebuild. Adding a response
			// with the same name leaves the set of rows, and so their sorted order, unchanged.
			source_list_index = lst_main.SelectedIndices.Count > 0 ? lst_main.SelectedIndices[0] : -1;

			// Warning: side-effect -- packs up items in the list that is about to
			// be rebuilt.		
			if (lst_main.SelectedItems.Count > 0 && event_response_index_from_list() == -1) {
				EffectsSubsystemData other_subsystem_data;

				// When the selected row belongs only to the other subsystem, its naming fields are
				// copied so the new response joins that row. Matching is trimmed and
				// case-insensitive, and the last match wins.
				other_subsystem_data = (active_subsystem_data == visual_effects_data) ? sound_effects_data : visual_effects_data;

				foreach (EventResponse er in other_subsystem_data.event_responses)
				{
					if (
						er.name.Trim().ToLower()
						== lst_main.SelectedItems[0].Text.Trim().ToLower()
					) {
						copied_sub = er;
					}
				}
			}
			
			// Only one response containing '?' may exist at a time. The check runs before anything
			// is added, so a refused click changes nothing.
			foreach (ListViewItem itm in this.lst_main.Items) {
				if (itm.Text.IndexOf('?') != -1) {
					System.Windows.Forms.MessageBox.Show("There is already an " 
													   + "EventResponse with "
													   + "missing required information.  Please complete that one first. (It's the one "
													   + "with a question mark in its name.)", "Can't New Now", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
			}
			
			EventResponse s = new EventResponse();

			if (copied_sub != null) {
				s.name = copied_sub.name;
				s.eventName = copied_sub.eventName;
				s.sourceClassName = copied_sub.sourceClassName;
				s.staticMesh = copied_sub.staticMesh;
				s.tag = copied_sub.tag;
				s.suffix = copied_sub.suffix;
				s.targetClassName = copied_sub.targetClassName;
			} else {
				// The placeholder fields put "?" in the name, so the response passes every filter
				// and blocks further new responses until it is filled in.
				s.name = "??";
				s.eventName = "?";
				s.sourceClassName = "?";
			}
			
			this.active_subsystem_data.event_responses.Add(s);
			this.active_subsystem_data.dirty = true;
			populate_responses_list();

			if (copied_sub != null) {

				// Selecting a row raises lst_main_SelectedIndexChanged, which refreshes the
				// response panel for that row.
				lst_main.Items[source_list_index].Selected = true;

			} else {

				lst_main.Items[0].Selected = true;
			}
		}


		private void lst_main_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			response_selected_maybe_changed();
		}

		private void menu_file_exit_Click(object sender, System.EventArgs e)
		{
			// Closing asks about unsaved data, once.
			Close();
		}

		private void menu_file_revert_Click(object sender, System.EventArgs e)
		{
			// The prompt appears only when a subsystem is dirty, and answering No keeps the edits.
			// Otherwise initialize_editor rereads both files into new data objects, which discards
			// all changes and forces the selection checks to refresh.
			if (visual_effects_data.dirty || sound_effects_data.dirty) {
				string error_msg;
				if (visual_effects_data.dirty && sound_effects_data.dirty) {
					error_msg = "Both subsystems have";
				} else if (visual_effects_data.dirty) {
					error_msg = "The Visual Effects subsystem has";
				} else if (sound_effects_data.dirty) {
					error_msg = "The Sound Effects subsystem has";
				} else {
					throw new System.ApplicationException();
				}
				error_msg += " unsaved data.  Are you sure you want to Revert and lose those changes?";
				
				System.Windows.Forms.DialogResult result;
				result = System.Windows.Forms.MessageBox.Show(error_msg,
				    "Unsaved Data", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if (result == DialogResult.No) {
					return;
				}
			}

			initialize_editor();
		}

		private void requires_writeable()
		{
			// This only warns: the edit still goes ahead in memory, and the subsystem can still be
			// marked dirty.
			if (! this.active_subsystem_data.writeable) {
				System.Windows.Forms.MessageBox.Show("These changes will not be saved because the underlying configuration file is read-only.", "Read Only", MessageBoxButtons.OK,
					System.Windows.Forms.MessageBoxIcon.Error);
			}
		}

		private void cbo_event_Enter(object sender, System.EventArgs e)
		{
			// Each Enter handler below routes to the same writeability warning when its control
			// gains focus.
			requires_writeable();
		}

		private void txt_source_class_Enter(object sender, System.EventArgs e)
		{
			requires_writeable();
		}

		private void txt_target_class_Enter(object sender, System.EventArgs e)
		{
			requires_writeable();
		}

		private void txt_static_mesh_Enter(object sender, System.EventArgs e)
		{
			requires_writeable();
		}

		private void txt_tag_Enter(object sender, System.EventArgs e)
		{
			requires_writeable();
		}

		private void txt_suffix_Enter(object sender, System.EventArgs e)
		{
			requires_writeable();
		}

		private void cmd_spec_remove_Enter(object sender, System.EventArgs e)
		{
			requires_writeable();
		}

		private void cmd_spec_add_Enter(object sender, System.EventArgs e)
		{
			requires_writeable();
		}

		private void cmd_delete_Enter(object sender, System.EventArgs e)
		{
			requires_writeable();
		}

		private void cmd_new_response_Enter(object sender, System.EventArgs e)
		{
			requires_writeable();
		}

		private void txt_effect_spec_name_Enter(object sender, System.EventArgs e)
		{
			requires_writeable();
		}

		private void cmd_delete_spec_Enter(object sender, System.EventArgs e)
		{
			requires_writeable();
		}

		private void cmd_new_spec_Enter(object sender, System.EventArgs e)
		{
			requires_writeable();
		}

		private void chk_attach_to_source_Enter(object sender, System.EventArgs e)
		{
			requires_writeable();
		}

		private void txt_attachment_bone_Enter(object sender, System.EventArgs e)
		{
			requires_writeable();
		}

		private void txt_x_Enter(object sender, System.EventArgs e)
		{
			requires_writeable();
		}

		private void txt_y_Enter(object sender, System.EventArgs e)
		{
			requires_writeable();
		}

		private void txt_z_Enter(object sender, System.EventArgs e)
		{
			requires_writeable();
		}

		private void txt_roll_Enter(object sender, System.EventArgs e)
		{
			requires_writeable();
		}

		private void txt_pitch_Enter(object sender, System.EventArgs e)
		{
			requires_writeable();
		}

		private void txt_yaw_Enter(object sender, System.EventArgs e)
		{
			requires_writeable();
		}

		private void txt_sound_spec_data_Enter(object sender, System.EventArgs e)
		{
			requires_writeable();
		}

	}
}
