/*
 * Drives the real FormMain through a Session, one test per user job: it sets control values,
 * clicks buttons and menu items, then checks both the rows on screen and the underlying data
 * objects. Each test starts a fresh Session on its own copy of the game folder, so edits and saves
 * stay in that copy. Session answers message boxes from its Answers queue and hands the next other
 * modal dialog to its Dialog callback, so a test sets these before the click that opens the
 * dialog. Name_specification and Edit_grid are also used by Rules, and Unsaved builds the starting
 * state for the exit test.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace PelreVia.Tests
{
	/// <summary>One test for each job of the program, driven through the real FormMain.</summary>
	public class Jobs
	{
		/// <summary>
		/// Rows joins each row's first column and subitems with "|". The expected rows put an x in
		/// the second column for a response in the visual data and in the third for one in the
		/// sound data, so PawnFootstep|x|x is in both.
		/// </summary>
		[Fact]
		public void Start_lists_every_response_and_says_both_subsystems_are_editable()
		{
			using (Session s = new Session()) {
				// Session notes each message box as "title: text", so StartsWith matches on the
				// box title alone.
				Assert.Contains(s.Boxes, box => box.StartsWith("Both Subsystems Writeable: "));
				Assert.Equal(new[] { "DoorOpened||x", "GrenadeExploded|x|", "PawnFootstep|x|x" }, s.Rows("lst_main"));
				Assert.Equal("Both subsystems are ready for editing!", s.Get<StatusBar>("status_bar").Text);
				Assert.Equal("&Save Effects Configuration", s.Get<MenuItem>("menu_file_save").Text);
			}
			// An empty own block, as a save with no responses writes it, and a last block with no lines.
			using (Session s = new Session(folder => {
				// string.Replace changes every occurrence and leaves the file untouched when the
				// text is absent, for example if the copy uses \r\n line ends.
				Session.Replace(folder, "SoundEffects.ini", "EventResponse=PawnFootstep\nEventResponse=DoorOpened\n", "");
				// The leading newline keeps the new header on a line of its own even if the file
				// does not end with one.
				File.AppendAllText(Path.Combine(folder, "SoundEffects.ini"), "\n[EmptySound]\n");
			})) {
				// A null Failure means FormMain's constructor returned without throwing on the
				// empty block and the bare last header.
				Assert.Null(s.Failure);
				Assert.NotNull(Session.Response(s.Sound, "PawnFootstep"));
				// A header followed by no keys is still expected to yield a specification, of the
				// normal sound type.
				Assert.IsType<NormalSoundEffectSpecification>(Session.Specification(s.Sound, "EmptySound"));
			}
		}

		[Fact]
		public void Filter_by_subsystem_and_by_text_switches_the_tab_and_keeps_incomplete_names()
		{
			using (Session s = new Session()) {
				ComboBox subsystem = s.Get<ComboBox>("cbo_filter_subsystem");
				// Index 2 filters to the sound subsystem. Each remaining row keeps only that
				// subsystem's x, so PawnFootstep loses its visual mark.
				subsystem.SelectedIndex = 2;
				// Setting SelectedIndex only posts work to the message loop; DoEvents runs it
				// before the rows are read.
				Application.DoEvents();
				Assert.Equal(new[] { "DoorOpened||x", "PawnFootstep||x" }, s.Rows("lst_main"));
				// Choosing a subsystem in the filter is expected to bring its tab page to the
				// front as well.
				Assert.Same(s.Get<TabPage>("page_sound_effects"), s.Get<TabControl>("tab_subsystem").SelectedTab);
				subsystem.SelectedIndex = 1;
				Application.DoEvents();
				Assert.Equal(new[] { "GrenadeExploded|x|", "PawnFootstep|x|" }, s.Rows("lst_main"));
				Assert.Same(s.Get<TabPage>("page_visual_effects"), s.Get<TabControl>("tab_subsystem").SelectedTab);

				subsystem.SelectedIndex = 0;
				// With the filter back at index 0, this adds a placeholder response named "??" so
				// that the text filter can be seen to keep it.
				s.Click("cmd_new_response");
				s.Get<TextBox>("txt_filter_contains").Text = "DOOR";
				s.Click("cmd_refresh");
				// "DOOR" matches DoorOpened despite the different case, and the incomplete "??"
				// row stays even though it does not contain the text.
				Assert.Equal(new[] { "??|x|", "DoorOpened||x" }, s.Rows("lst_main"));
			}
		}

		[Fact]
		public void Selecting_a_response_shows_its_fields_contexts_specifications_and_total_chance()
		{
			using (Session s = new Session()) {
				// Select marks the matching row and clears every other one. The name
				// GrenadeExploded then splits into source class Grenade and event Exploded.
				s.Select("lst_main", "GrenadeExploded");
				Assert.Equal("Grenade", s.Get<TextBox>("txt_source_class").Text);
				Assert.Equal("Exploded", s.Get<ComboBox>("cbo_event").Text);
				Assert.Equal(new[] { "ExplosionFlash|60", "DustPuff|40" }, s.Rows("lst_effect_specifications"));
				// The total is the sum of the chances listed above: 60 + 40 = 100.
				Assert.Equal("100", s.Get<TextBox>("txt_total_chance").Text);

				// DoorOpened has an x only in the sound column, so the sound page is brought to
				// the front before it is selected.
				s.Tab("page_sound_effects");
				s.Select("lst_main", "DoorOpened");
				Assert.Equal("Door", s.Get<TextBox>("txt_source_class").Text);
				Assert.Equal(new[] { "Level_Training" }, s.Rows("lst_contexts"));
				Assert.Equal(new[] { "DoorStream|100" }, s.Rows("lst_effect_specifications"));
			}
		}

		[Fact]
		public void Editing_the_fields_renames_the_response_and_a_typed_event_joins_the_list()
		{
			using (Session s = new Session()) {
				s.Select("lst_main", "PawnFootstep");
				s.Get<TextBox>("txt_source_class").Text = "Soldier";
				ComboBox events = s.Get<ComboBox>("cbo_event");
				events.Text = "Jumped";
				// Validated is raised by hand, as focus leaving the box would raise it, because
				// the test never moves focus; the typed event is then expected in the drop-down
				// list.
				Session.Raise(events, "OnValidated", EventArgs.Empty);
				s.Get<TextBox>("txt_static_mesh").Text = "Crate";
				s.Get<TextBox>("txt_tag").Text = "Loud";
				s.Get<TextBox>("txt_suffix").Text = "Left";
				s.Get<TextBox>("txt_target_class").Text = "Enemy";

				EventResponse response = (EventResponse)s.Visual.event_responses[0];
				// The name is built as source class plus event, followed by mesh, tag, suffix and
				// target class, each joined with "_": Soldier + Jumped + _Crate + _Loud + _Left +
				// _Enemy.
				Assert.Equal("SoldierJumped_Crate_Loud_Left_Enemy", response.name);
				Assert.Equal("Jumped", response.eventName);
				Assert.Equal("Loud", response.tag);
				Assert.Equal("SoldierJumped_Crate_Loud_Left_Enemy", s.Get<ListView>("lst_main").SelectedItems[0].Text);
				Assert.True(events.Items.Contains("Jumped"));
				// Any field edit is expected to mark the visual data as unsaved.
				Assert.True(s.Visual.dirty);
			}
		}

		[Fact]
		public void New_response_adds_a_placeholder_once_or_copies_the_other_subsystems_response()
		{
			// Adding a TargetClassName line under the Door source shows whether the copy also
			// carries the target class.
			using (Session s = new Session(folder => Session.Replace(folder, "SoundEffects.ini", "SourceClassName=Door", "SourceClassName=Door\nTargetClassName=Player"))) {
				s.Select("lst_main", "DoorOpened");
				// DoorOpened exists only in the sound data, so New on the visual page copies its
				// fields instead of adding a placeholder.
				s.Click("cmd_new_response");
				EventResponse copy = Session.Response(s.Visual, "DoorOpened");
				Assert.Equal("Opened", copy.eventName);
				Assert.Equal("Door", copy.sourceClassName);
				Assert.Equal("Player", copy.targetClassName);
				Assert.Contains("DoorOpened|x|x", s.Rows("lst_main"));

				s.Select("lst_main", "GrenadeExploded");
				// GrenadeExploded already exists in the visual data, so nothing is copied and a
				// placeholder named "??" with event "?" is created and selected.
				s.Click("cmd_new_response");
				Assert.Equal("?", Session.Response(s.Visual, "??").eventName);
				Assert.Equal("??", s.Get<ListView>("lst_main").SelectedItems[0].Text);
				s.Boxes.Clear();
				// A second New while "??" is still present is refused with one box. The count
				// stays at 4: GrenadeExploded, PawnFootstep, the DoorOpened copy and "??".
				s.Click("cmd_new_response");
				Assert.Equal(4, s.Visual.event_responses.Count);
				Assert.Contains(s.Boxes, box => box.StartsWith("Can't New Now: "));
			}
		}

		[Fact]
		public void Delete_response_removes_it_from_the_active_subsystem_only()
		{
			using (Session s = new Session()) {
				s.Select("lst_main", "PawnFootstep");
				// Delete acts on the active visual page, so the sound data keeps its PawnFootstep
				// and the row keeps its sound x.
				s.Click("cmd_delete");
				Assert.Null(Session.Response(s.Visual, "PawnFootstep"));
				Assert.NotNull(Session.Response(s.Sound, "PawnFootstep"));
				Assert.Contains("PawnFootstep||x", s.Rows("lst_main"));
			}
		}

		[Fact]
		public void Contexts_are_added_unless_placeholder_or_duplicate_and_removed()
		{
			using (Session s = new Session()) {
				s.Select("lst_main", "PawnFootstep");
				ComboBox context = s.Get<ComboBox>("cbo_context");
				EventResponse response = Session.Response(s.Visual, "PawnFootstep");
				s.Boxes.Clear();
				// Each text is refused with one box: the "[Select]" entry, the "Level_{Label}"
				// placeholder, and Level_Training, which the response already has. This gives 3
				// boxes and an unchanged list.
				foreach (string refused in new[] { "[Select]", "Level_{Label}", "Level_Training" }) {
					context.Text = refused;
					s.Click("cmd_add_context");
				}
				// contexts holds its values as objects, hence the object[] for the comparison.
				Assert.Equal(new object[] { "Level_Training" }, response.contexts.ToArray());
				Assert.Equal(3, s.Boxes.Count);

				context.Text = "Night";
				s.Click("cmd_add_context");
				Assert.Equal(new[] { "Level_Training", "Night" }, s.Rows("lst_contexts"));
				s.Select("lst_contexts", "Level_Training");
				s.Click("cmd_remove_context");
				Assert.Equal(new object[] { "Night" }, response.contexts.ToArray());
			}
		}

		/// <summary>Answers the "Create a new Specification" dialog with a name and OK, or Cancel.</summary>
		internal static void Name_specification(Session s, string name, bool ok = true)
		{
			// Session clears Dialog before running it, so each set fills only the next dialog and
			// must be repeated before every click.
			s.Dialog = dialog => {
				Session.Field<TextBox>(dialog, "txt_new_name").Text = name;
				Session.Field<Button>(dialog, ok ? "cmd_ok" : "cmd_cancel").PerformClick();
			};
		}

		[Fact]
		public void New_specification_refuses_bad_names_and_cancel_and_links_the_new_one()
		{
			using (Session s = new Session()) {
				s.Select("lst_main", "PawnFootstep");
				s.Boxes.Clear();
				// A blank name, a name with a dot, and a name that differs from DustPuff only in
				// case are each refused with one box. The visual data keeps its 2 specifications.
				foreach (string refused in new[] { " ", "Dust.Puff", "dustpuff" }) {
					Name_specification(s, refused);
					s.Click("cmd_new_spec");
				}
				Assert.Equal(2, s.Visual.effect_specifications.Count);
				Assert.Equal(3, s.Boxes.Count);

				Name_specification(s, "Sparks");
				s.Click("cmd_new_spec");
				// Cancel adds nothing, so only Sparks raised the count from 2 to 3.
				Name_specification(s, "Smoke", false);
				s.Click("cmd_new_spec");
				Assert.Equal(3, s.Visual.effect_specifications.Count);
				// Coming back to the dialog from another window keeps the typed name.
				s.Dialog = dialog => {
					Session.Field<TextBox>(dialog, "txt_new_name").Text = "Embers";
					// Form.OnActivated is protected, so it is called by reflection to act as the
					// dialog regaining focus after the name was typed.
					typeof(Form).GetMethod("OnActivated", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(dialog, new object[] { EventArgs.Empty });
					Session.Field<Button>(dialog, "cmd_ok").PerformClick();
				};
				s.Click("cmd_new_spec");
				Assert.NotNull(Session.Specification(s.Visual, "Embers"));
				Assert.Equal("IGVisualEffectsSubsystem.VisualEffectSpecification", Session.Specification(s.Visual, "Sparks").classname);
				// Each new specification is linked to the selected response with chance 100, after
				// the DustPuff link it already had.
				Assert.Equal(new[] { "DustPuff:100", "Sparks:100", "Embers:100" }, Session.Links(Session.Response(s.Visual, "PawnFootstep")));
				Assert.Equal("Embers", s.Get<ListView>("lst_effect_specifications").SelectedItems[0].Text);
			}
		}

		[Fact]
		public void Specifications_of_a_response_are_added_removed_and_given_whole_number_chances()
		{
			using (Session s = new Session()) {
				s.Select("lst_main", "PawnFootstep");
				EventResponse response = Session.Response(s.Visual, "PawnFootstep");
				s.Dialog = dialog => {
					// The chooser lists specification names in lst_spec; selecting one and
					// pressing Add links it to the response.
					Session.Field<ListBox>(dialog, "lst_spec").SelectedItem = "ExplosionFlash";
					Session.Field<Button>(dialog, "cmd_add").PerformClick();
				};
				s.Click("cmd_spec_add");
				s.Dialog = dialog => Session.Field<Button>(dialog, "cmd_cancel").PerformClick();
				// A cancelled chooser adds no link, so the list still holds exactly two.
				s.Click("cmd_spec_add");
				Assert.Equal(new[] { "DustPuff:100", "ExplosionFlash:100" }, Session.Links(response));
				// Two links at 100 each give 200.
				Assert.Equal("200", s.Get<TextBox>("txt_total_chance").Text);

				s.Select("lst_effect_specifications", "ExplosionFlash");
				TextBox chance = s.Get<TextBox>("txt_chance");
				// Each keystroke commits, so the total follows at once: 100 + 25 = 125.
				chance.Text = "25";
				Assert.Equal("125", s.Get<TextBox>("txt_total_chance").Text);
				s.Boxes.Clear();
				// "2.5" is refused with a single box, and the link keeps its last whole value of
				// 25.
				chance.Text = "2.5";
				Assert.Equal(new[] { "Invalid Entry: Chance must be an integer" }, s.Boxes.ToArray());
				Assert.Equal(new[] { "DustPuff:100", "ExplosionFlash:25" }, Session.Links(response));
				s.Get<TextBox>("txt_attachment_bone").Text = "Foot";
				Assert.Equal("(X=0,Y=0,Z=32)", Session.Specification(s.Visual, "ExplosionFlash").locationOffset.ToString());

				s.Select("lst_effect_specifications", "DustPuff");
				// Yes answers the confirmation box that removal asks.
				s.Answers.Enqueue(DialogResult.Yes);
				s.Click("cmd_spec_remove");
				Assert.Equal(new[] { "ExplosionFlash:25" }, Session.Links(response));

				// Typed into the chance box, the whole number stays there while it is committed.
				s.Tab("page_sound_effects");
				s.Select("lst_effect_specifications", "FootstepSound");
				// The chance box keeps focus and the name box still shows FootstepSound, so
				// committing a chance does not reload the specification panel.
				chance.Focus();
				chance.Text = "30";
				Assert.True(chance.Focused);
				Assert.Equal("FootstepSound", s.Get<TextBox>("txt_effect_spec_name").Text);
			}
		}

		[Fact]
		public void Duplicate_specification_copies_every_value_under_the_new_name()
		{
			using (Session s = new Session()) {
				s.Tab("page_sound_effects");
				s.Select("lst_main", "PawnFootstep");
				// Duplicating needs a selected specification, so the button stays disabled until
				// one is picked.
				Assert.False(s.Get<Button>("cmd_duplicate_spec").Enabled);
				s.Select("lst_effect_specifications", "FootstepSound");
				Name_specification(s, "FootstepCopy");
				s.Click("cmd_duplicate_spec");
				Assert.Equal("FootstepCopy", s.Get<ListView>("lst_effect_specifications").SelectedItems[0].Text);
				// A new data object is expected to hold what was saved, so the copy's values below
				// are checked after a round trip through the file.
				s.Menu("menu_file_save");

				SoundEffectsSubsystemData saved = new SoundEffectsSubsystemData();
				Assert.Equal(new[] { "FootstepSound:100", "FootstepCopy:100" }, Session.Links(Session.Response(saved, "PawnFootstep")));
				NormalSoundEffectSpecification copy = (NormalSoundEffectSpecification)Session.Specification(saved, "FootstepCopy");
				Assert.Equal("IGSoundEffectsSubsystem.NormalSoundEffectSpecification", copy.classname);
				Assert.Equal(80, copy.Volume);
				Assert.Equal(1.1f, copy.PitchRange.Max);
				// The second flagged sound keeps its package, group and sound name and its flag in
				// the written form.
				Assert.Equal("FlaggedSounds=(SoundToPlay=Sound'Footsteps.Concrete.Step2',Flag=2)", copy.FlaggedSounds[1].toString("FlaggedSounds"));
				Assert.Equal(2, copy.FlaggedSounds.Count);
			}
		}

		[Fact]
		public void Delete_specification_unlinks_it_from_every_response()
		{
			using (Session s = new Session()) {
				s.Select("lst_main", "GrenadeExploded");
				s.Select("lst_effect_specifications", "DustPuff");
				// DustPuff was linked from both GrenadeExploded and PawnFootstep, so deleting it
				// removes both links and leaves PawnFootstep with none.
				s.Click("cmd_delete_spec");
				Assert.Equal(new[] { "ExplosionFlash:60" }, Session.Links(Session.Response(s.Visual, "GrenadeExploded")));
				Assert.Empty(Session.Links(Session.Response(s.Visual, "PawnFootstep")));
			}
		}

		[Fact]
		public void Common_specification_fields_are_stored_and_offsets_take_numbers_only()
		{
			using (Session s = new Session()) {
				s.Select("lst_main", "PawnFootstep");
				s.Select("lst_effect_specifications", "DustPuff");
				EffectSpecification dust = Session.Specification(s.Visual, "DustPuff");
				Assert.True(s.Get<CheckBox>("chk_precache").Checked);
				s.Get<CheckBox>("chk_precache").Checked = false;
				s.Get<CheckBox>("chk_attach_to_source").Checked = true;
				s.Get<TextBox>("txt_attachment_bone").Text = "Spine";
				s.Get<TextBox>("txt_x").Text = "4.5";
				s.Get<TextBox>("txt_yaw").Text = "180";
				// The check boxes are stored as the strings "True" and "False", not as booleans.
				Assert.Equal("False", dust.precache);
				Assert.Equal("True", dust.attachToSource);
				Assert.Equal("Spine", dust.attachmentBone);
				// Only X changes; Y and Z keep the values the specification already had.
				Assert.Equal("(X=4.5,Y=0,Z=8)", dust.locationOffset.ToString());
				// Roll and Pitch had no values and stay empty; only Yaw is written.
				Assert.Equal("(Roll=,Pitch=,Yaw=180)", dust.rotationOffset.ToString());

				s.Boxes.Clear();
				foreach (string text in new[] { "", "abc" }) {
					TextBox pitch = s.Get<TextBox>("txt_pitch");
					pitch.Text = text;
					System.ComponentModel.CancelEventArgs validating = new System.ComponentModel.CancelEventArgs();
					Session.Raise(pitch, "OnValidating", validating);
					// An empty offset passes, while "abc" cancels validation and shows one box, so
					// Single checks that the empty text showed none.
					Assert.Equal(text != "", validating.Cancel);
				}
				Assert.Single(s.Boxes);
			}
		}

		[Fact]
		public void Visual_materials_are_added_and_removed()
		{
			using (Session s = new Session()) {
				s.Select("lst_main", "PawnFootstep");
				s.Select("lst_effect_specifications", "DustPuff");
				s.Get<ComboBox>("cbo_new_material").SelectedItem = "MVT_Metal";
				s.Get<TextBox>("txt_new_effect_class").Text = "Effects.Sparks";
				s.Click("cmd_add_material");
				// The new material and effect class pair is appended after the two the
				// specification already had.
				Assert.Equal(new[] { "MVT_Dirt|Effects.DirtPuff", "MVT_Concrete|Effects.ConcretePuff", "MVT_Metal|Effects.Sparks" }, s.Rows("lst_materials"));

				s.Select("lst_materials", "MVT_Dirt");
				s.Click("cmd_remove_material");
				VisualEffectSpecification dust = (VisualEffectSpecification)Session.Specification(s.Visual, "DustPuff");
				// materialType and effectClass are parallel lists, so removing MVT_Dirt removes
				// Effects.DirtPuff at the same index.
				Assert.Equal(new object[] { "MVT_Concrete", "MVT_Metal" }, dust.materialType.ToArray());
				Assert.Equal(new object[] { "Effects.ConcretePuff", "Effects.Sparks" }, dust.effectClass.ToArray());
			}
		}

		/// <summary>Types text into the property grid's row at path, as its text editor commits it.</summary>
		internal static void Edit_grid(Session s, string text, params string[] path)
		{
			// The walk starts from the selected row's root, so a path is matched from the top
			// whatever row is selected.
			GridItem item = s.Get<PropertyGrid>("prp_specification").SelectedGridItem;
			while (item.Parent != null) item = item.Parent;
			foreach (string label in path) {
				GridItem found = null;
				foreach (GridItem category in item.GridItems) {
					if (category.Label == label) found = category;
					// A label is looked for among the current item's children and, for category
					// rows, one level inside them; a later match overrides an earlier one.
					if (category.GridItemType == GridItemType.Category) foreach (GridItem child in category.GridItems) if (child.Label == label) found = child;
				}
				item = found;
			}
			string error = null;
			// Reflection writes a by-reference parameter back into the arguments array, so
			// arguments[1] holds any error text and becomes the assertion's message.
			object[] arguments = new object[] { text, error };
			Assert.True((bool)item.GetType().GetMethod("SetValue").Invoke(item, arguments), (string)arguments[1]);
			Application.DoEvents();
		}

		[Fact]
		public void Sound_specification_values_are_edited_in_the_property_grid()
		{
			using (Session s = new Session()) {
				s.Tab("page_sound_effects");
				s.Select("lst_main", "PawnFootstep");
				s.Select("lst_effect_specifications", "FootstepSound");
				NormalSoundEffectSpecification footstep = (NormalSoundEffectSpecification)Session.Specification(s.Sound, "FootstepSound");
				// The grid edits the specification object itself, so grid edits land directly in
				// the sound data.
				Assert.Same(footstep, s.Get<PropertyGrid>("prp_specification").SelectedObject);
				Assert.False(s.Sound.dirty);
				Edit_grid(s, "min: 0.5, max: 2", "PitchRange");
				// The flagged sound row is labelled with its package, sound name and flag; its
				// SoundName child is edited.
				Edit_grid(s, "Wood.Step3", "FlaggedSounds", "Footsteps Concrete.Step2 2", "SoundName");
				Edit_grid(s, "12", "Volume");
				Assert.Equal(0.5f, footstep.PitchRange.Min);
				Assert.Equal(2f, footstep.PitchRange.Max);
				Assert.Equal("Wood.Step3", footstep.FlaggedSounds[1].SoundName);
				Assert.Equal(12, footstep.Volume);
				Assert.True(s.Sound.dirty);
			}
		}

		[Fact]
		public void Save_writes_the_changed_file_and_keeps_the_data_unsaved_on_a_write_error()
		{
			using (Session s = new Session()) {
				s.Select("lst_main", "GrenadeExploded");
				s.Get<ComboBox>("cbo_context").Text = "Night";
				s.Click("cmd_add_context");
				// Hold keeps VisualEffects.ini open for reading with FileShare.Read, so the save
				// cannot write it; the file is released right after the save.
				using (Session.Hold(s.System_folder, "VisualEffects.ini")) s.Menu("menu_file_save");
				Assert.Contains(s.Boxes, box => box.StartsWith("Save Error: "));
				Assert.Equal("Save Failed!", s.Get<StatusBar>("status_bar").Text);
				// A failed write leaves the data marked unsaved, so the second save below still
				// writes it.
				Assert.True(s.Visual.dirty);

				s.Menu("menu_file_save");
				// Only the visual data changed, so the sound file reports Nothing to Save.
				Assert.Equal("[Save] VisualEffects: Saved.  SoundEffects: Nothing to Save.  ", s.Get<StatusBar>("status_bar").Text);
				Assert.False(s.Visual.dirty);
				Assert.Equal(new object[] { "Night" }, Session.Response(new VisualEffectsSubsystemData(), "GrenadeExploded").contexts.ToArray());
			}
			// Ranges keep their fractions where a comma is the decimal separator.
			System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
			// de-DE uses a comma as the decimal separator, so "0,5" must read as 0.5.
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
			try {
				using (Session s = new Session()) {
					s.Tab("page_sound_effects");
					s.Select("lst_main", "PawnFootstep");
					s.Select("lst_effect_specifications", "FootstepSound");
					Edit_grid(s, "min: 0,5, max: 2", "PanRange");
					s.Menu("menu_file_save");
					SoundEffectSpecification saved = (SoundEffectSpecification)Session.Specification(new SoundEffectsSubsystemData(), "FootstepSound");
					Assert.Equal(0.5f, saved.PanRange.Min);
					// PitchRange was not edited; reading back 0.9 shows that the saved fractions
					// survive under this culture too.
					Assert.Equal(0.9f, saved.PitchRange.Min);
				}
			} finally {
				// The culture is restored in finally, so a failed assertion does not leave later
				// tests parsing with commas.
				System.Threading.Thread.CurrentThread.CurrentCulture = culture;
			}
		}

		[Fact]
		public void Revert_asks_about_unsaved_data_then_reloads_both_files()
		{
			using (Session s = new Session()) {
				s.Select("lst_main", "PawnFootstep");
				s.Click("cmd_delete");
				// No keeps the unsaved data, so the deleted response stays deleted.
				s.Answers.Enqueue(DialogResult.No);
				s.Menu("menu_file_revert");
				Assert.Null(Session.Response(s.Visual, "PawnFootstep"));
				s.Answers.Enqueue(DialogResult.Yes);
				s.Menu("menu_file_revert");
				Assert.NotNull(Session.Response(s.Visual, "PawnFootstep"));
				// Each of the two reverts asked once while the data was unsaved.
				Assert.Equal(2, s.Boxes.FindAll(box => box.StartsWith("Unsaved Data: ")).Count);
				Assert.Equal(new[] { "DoorOpened||x", "GrenadeExploded|x|", "PawnFootstep|x|x" }, s.Rows("lst_main"));

				// Renaming the key makes the file unparsable, so the next revert shows a parsing
				// error and closes the form.
				Session.Replace(s.System_folder, "VisualEffects.ini", "SourceClassName=Pawn", "SourceClass=Pawn");
				s.Menu("menu_file_revert");
				Assert.Contains(s.Boxes, box => box.StartsWith("Parsing Error: "));
				Assert.True(s.Form.IsDisposed);
			}
		}

		/// <summary>A started program with one response deleted and no message box noted.</summary>
		static Session Unsaved()
		{
			Session s = new Session();
			s.Select("lst_main", "PawnFootstep");
			// Deleting a response marks the visual data unsaved; the boxes are cleared so the exit
			// tests count only their own.
			s.Click("cmd_delete");
			s.Boxes.Clear();
			return s;
		}

		[Fact]
		public void Exit_asks_once_while_unsaved_and_saves_on_yes()
		{
			using (Session s = Unsaved()) {
				// Cancel on the unsaved-data question stops the exit.
				s.Answers.Enqueue(DialogResult.Cancel);
				s.Menu("menu_file_exit");
				Assert.True(s.Form.Visible);
				s.Answers.Enqueue(DialogResult.Yes);
				s.Form.Close();
				Application.DoEvents();
				Assert.True(s.Form.IsDisposed);
				// One box came from the cancelled exit and one from the Close answered Yes.
				Assert.Equal(2, s.Boxes.Count);
				// Yes saved before closing, so the file read back no longer has PawnFootstep.
				Assert.Null(Session.Response(new VisualEffectsSubsystemData(), "PawnFootstep"));
			}
			using (Session s = Unsaved()) {
				s.Answers.Enqueue(DialogResult.No);
				s.Menu("menu_file_exit");
				// No closes without saving after one box, so the file still has PawnFootstep.
				Assert.True(s.Form.IsDisposed);
				Assert.Single(s.Boxes);
				Assert.NotNull(Session.Response(new VisualEffectsSubsystemData(), "PawnFootstep"));
			}
		}
	}
}
