/*
 * Checks the smaller rules behind the jobs: startup with one or both ini files held read-only, a
 * malformed file, how a response name is built and cut, event sorting, a save and read round trip,
 * parser errors, and the text forms of Range, FlaggedSoundObject, Vector and Rotator. Most tests
 * run FormMain through a Session as Jobs does. The parser and converter tests call the data types
 * directly, with Lines feeding ini text in and Written capturing what a subsystem writes.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace PelreVia.Tests
{
	/// <summary>The rules, branches and error paths that the jobs rest on.</summary>
	public class Rules
	{
		[Fact]
		public void Start_names_the_one_writeable_subsystem()
		{
			FileStream held = null;
			using (Session s = new Session(folder => held = Session.Hold(folder, "VisualEffects.ini"))) {
				// The file only needs to be held while FormMain's constructor checks it, so it is
				// released before the assertions.
				held.Dispose();
				Assert.Equal("The Sound Effects subsystem is ready for editing.", s.Get<StatusBar>("status_bar").Text);
				Assert.Equal("&Save Sound Effects Configuration", s.Get<MenuItem>("menu_file_save").Text);
				Assert.Empty(s.Boxes);
			}
		}

		[Fact]
		public void Start_with_both_files_read_only_disables_saving_and_entering_a_field_warns()
		{
			FileStream[] held = new FileStream[2];
			using (Session s = new Session(folder => {
				held[0] = Session.Hold(folder, "VisualEffects.ini");
				held[1] = Session.Hold(folder, "SoundEffects.ini");
			})) {
				Assert.Contains(s.Boxes, box => box.StartsWith("Read-only Mode: "));
				Assert.Equal("Browsing in read-only mode.", s.Get<StatusBar>("status_bar").Text);
				Assert.False(s.Get<MenuItem>("menu_file_save").Enabled);
				Assert.False(s.Get<MenuItem>("menu_file_revert").Enabled);
				s.Select("lst_main", "PawnFootstep");
				s.Boxes.Clear();
				// Entering a field, not changing it, is expected to show the read-only warning.
				Session.Raise(s.Get<TextBox>("txt_tag"), "OnEnter", EventArgs.Empty);
				Assert.Equal(new[] { "Read Only: These changes will not be saved because the underlying configuration file is read-only." }, s.Boxes.ToArray());
			}
			foreach (FileStream file in held) file.Dispose();
		}

		[Fact]
		public void A_malformed_ini_shows_a_parsing_error_with_its_line_number()
		{
			using (Session s = new Session(folder => Session.Replace(folder, "VisualEffects.ini", "SourceClassName=Pawn", "SourceClass=Pawn"))) {
				Assert.Null(s.Failure);
				Assert.True(s.Form.IsDisposed);
				// The message names the file and line and shows the unexpected key in lower case.
				Assert.Contains(s.Boxes, box => box.StartsWith("Parsing Error: An error was encountered while parsing VisualEffects.ini at line 8: Unexpected key 'sourceclass' in EventResponse 'PawnFootstep'."));
				// Started as the README says, the program ends after the box without an exception.
				s.Boxes.Clear();
				// Main is static and non-public, so reflection starts it. The current folder is
				// still the copy's System folder, so Main meets the same broken file and ends
				// after one box.
				typeof(FormMain).GetMethod("Main", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).Invoke(null, null);
				Assert.Single(s.Boxes);
			}
		}

		[Fact]
		public void Response_name_marks_missing_parts_with_question_marks_and_is_cut_at_63_characters()
		{
			using (Session s = new Session()) {
				s.Select("lst_main", "PawnFootstep");
				EventResponse response = Session.Response(s.Visual, "PawnFootstep");
				// An empty source class becomes "?" in front of the event, giving "?Footstep".
				s.Get<TextBox>("txt_source_class").Text = "";
				Assert.Equal("?Footstep", response.name);
				s.Get<ComboBox>("cbo_event").Text = "";
				Assert.Equal("??", response.name);
				s.Get<TextBox>("txt_source_class").Text = "Pawn";
				s.Get<TextBox>("txt_target_class").Text = new string('T', 70);
				// The cut name is 63 characters: 4 for Pawn, 1 for the "?" of the empty event, 1
				// for "_", 56 T's and a final "_".
				Assert.Equal("Pawn?_" + new string('T', 56) + "_", response.name);
				Assert.Equal(response.name, s.Get<ListView>("lst_main").SelectedItems[0].Text);
			}
		}

		[Fact]
		public void The_question_mark_button_sorts_the_events_and_keeps_the_typed_one()
		{
			using (Session s = new Session()) {
				s.Select("lst_main", "PawnFootstep");
				ComboBox events = s.Get<ComboBox>("cbo_event");
				events.Text = "Typed";
				s.Click("cmd_sort_events");
				// The list holds only the four known events in order; the typed "Typed" remains as
				// text without joining the list.
				Assert.Equal(new object[] { "Exploded", "Footstep", "Landed", "Opened" }, new System.Collections.ArrayList(events.Items).ToArray());
				Assert.Equal("Typed", events.Text);
			}
		}

		[Fact]
		public void A_saved_file_reads_back_to_the_same_responses_and_specifications()
		{
			using (Session s = new Session()) {
				string visual = Written(s.Visual);
				string sound = Written(s.Sound);
				s.Menu("menu_file_save");
				VisualEffectsSubsystemData visual_read = new VisualEffectsSubsystemData();
				SoundEffectsSubsystemData sound_read = new SoundEffectsSubsystemData();
				// Writing the freshly read data gives the same text as before the save, so nothing
				// is lost or reordered.
				Assert.Equal(visual, Written(visual_read));
				Assert.Equal(sound, Written(sound_read));

				VisualEffectSpecification flash = (VisualEffectSpecification)Session.Specification(visual_read, "ExplosionFlash");
				Assert.Equal("(Roll=0,Pitch=90,Yaw=0)", flash.rotationOffset.ToString());
				Assert.Equal(new object[] { "Effects.Flash" }, flash.effectClass.ToArray());
				Assert.Equal(new[] { "ExplosionFlash:60", "DustPuff:40" }, Session.Links(Session.Response(visual_read, "GrenadeExploded")));
				NormalSoundEffectSpecification footstep = (NormalSoundEffectSpecification)Session.Specification(sound_read, "FootstepSound");
				Assert.Equal(1, footstep.FlaggedSounds[0].Flags);
				Assert.Equal("Footsteps", footstep.FlaggedSounds[0].PackageName);
				Assert.Equal(0.9f, footstep.PitchRange.Min);
				StreamSoundEffectSpecification door = (StreamSoundEffectSpecification)Session.Specification(sound_read, "DoorStream");
				Assert.Equal("Sounds/Doors/Slam.ogg", door.Streams[1].StreamName);
				Assert.Equal(60, door.Volume);
			}
		}

		[Fact]
		public void Stream_names_are_edited_in_the_property_grid()
		{
			using (Session s = new Session()) {
				s.Tab("page_sound_effects");
				s.Select("lst_main", "DoorOpened");
				s.Select("lst_effect_specifications", "DoorStream");
				Jobs.Edit_grid(s, "Sounds/Doors/Bang.ogg", "Streams", "#1");
				StreamSoundEffectSpecification door = (StreamSoundEffectSpecification)Session.Specification(s.Sound, "DoorStream");
				Assert.Equal("Sounds/Doors/Creak.ogg", door.Streams[0].StreamName);
				Assert.Equal("Sounds/Doors/Bang.ogg", door.Streams[1].StreamName);
				Assert.True(s.Sound.dirty);
			}
		}

		static StreamReader Lines(string text)
		{
			// Wraps ini text as a UTF-8 stream, so the parsers can be fed text directly.
			return new StreamReader(new MemoryStream(Encoding.UTF8.GetBytes(text)));
		}

		/// <summary>What a subsystem writes when everything in it counts as changed.</summary>
		static string Written(EffectsSubsystemData data)
		{
			data.dirty = true;
			MemoryStream memory = new MemoryStream();
			StreamWriter writer = new StreamWriter(memory);
			data.write(writer);
			// StreamWriter buffers its output, so without Flush the memory stream could still be
			// empty or partial.
			writer.Flush();
			return Encoding.UTF8.GetString(memory.ToArray());
		}

		[Fact]
		public void Unexpected_keys_and_unpaired_chances_are_parser_errors()
		{
			Assert.Throws<ParserException>(() => new EventResponse().parse("R", "Footstep", Lines("Bogus=1\n")));
			Assert.Throws<ParserException>(() => new VisualEffectSpecification().parse("S", "Bogus=1", Lines("")));
			// A Chance key with no matching Specification key fails when the counts are compared.
			ParserException unpaired = Assert.Throws<ParserException>(() => new EventResponse().parse("R", "Footstep", Lines("Chance=100\n")));
			Assert.Equal("The number of Chances doesn't equal the number of Specifications in EventResponse 'R'", unpaired.Message);
		}

		[Fact]
		public void Range_and_flagged_sound_converters_read_their_own_text_and_refuse_other_text()
		{
			TypeConverter range = TypeDescriptor.GetConverter(typeof(Range));
			// Converting to text and back must give the same Min and Max.
			Range read_range = (Range)range.ConvertFromString(range.ConvertToString(new Range(0.5f, 2f)));
			Assert.Equal(0.5f, read_range.Min);
			Assert.Equal(2f, read_range.Max);
			// ThrowsAny also accepts exceptions derived from ArgumentException.
			Assert.ThrowsAny<ArgumentException>(() => range.ConvertFromString("from 0.5 to 2"));

			TypeConverter flagged = TypeDescriptor.GetConverter(typeof(FlaggedSoundObject));
			FlaggedSoundObject read_sound = (FlaggedSoundObject)flagged.ConvertFromString(flagged.ConvertToString(new FlaggedSoundObject("Pkg", "Grp.Snd", 3)));
			// The package and group-and-name parts are joined with a dot inside Sound'...'.
			Assert.Equal("K=(SoundToPlay=Sound'Pkg.Grp.Snd',Flag=3)", read_sound.toString("K"));
			Assert.Throws<ArgumentException>(() => flagged.ConvertFromString("Pkg, Grp.Snd (three)"));
		}

		[Fact]
		public void Vectors_read_missing_values_as_empty_and_write_every_key()
		{
			Vector vector = new Vector("(X=1,Y=,Z=3)");
			// Member names match whatever their case, and a key with no value reads as an empty
			// string.
			Assert.Equal("1", vector.get_member("x"));
			Assert.Equal("", vector.get_member("Y"));
			Assert.Equal("(X=1,Y=,Z=3)", vector.ToString());
			Rotator empty = new Rotator("");
			Assert.True(empty.is_empty());
			// An empty rotator still writes every key, each with no value.
			Assert.Equal("(Roll=,Pitch=,Yaw=)", empty.ToString());
		}
	}
}
