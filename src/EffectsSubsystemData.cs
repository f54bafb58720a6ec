/*
 * Loads one ini-style effects file into memory and writes it back. The constructor skips to the
 * first bracketed header, and parse then walks the blocks in order: the subsystem's own block is
 * skipped, a block whose first line is an Event key becomes an EventResponse, and any other block
 * goes to the subclass, which builds the matching effect specification. Every block parser returns
 * the header line it stopped on, or null at end of file, and that return value carries control
 * from block to block. Visual and sound subclasses fix the file path, the own block's name and the
 * specification classes.
 */
using System;
using System.Collections;
using System.IO;

namespace PelreVia {

public abstract class EffectsSubsystemData : ConfigFileData {
	/// <summary>
	/// Both lists are filled in file order by parsing and written back in that order by write.
	/// </summary>
	public ArrayList event_responses = new ArrayList();
	public ArrayList effect_specifications = new ArrayList();
	/// <summary>
	/// write emits nothing until this is set, and the form's edit handlers set it.
	/// </summary>
	public bool dirty = false;
	public bool writeable;
	private string my_block;

	protected EffectsSubsystemData(string file_name, string in_my_block) {
		my_block = in_my_block;
		StreamReader stream_reader = File.OpenText(file_name);
		// The line counter is static and shared, so it is reset for each file.
		line_number = 0;
		string line;
		try {
			// Lines before the first header are skipped; the first header hands the rest of the
			// stream to parse, which reads on to end of file.
			while ((line = read_data_line(stream_reader)) != null) {
				if (line.Substring(0, 1) == "[") {
					parse(stream_reader, line);
				}
			}
		} finally {
			stream_reader.Close();
		}
		try {
			// Opening for append and closing at once changes no content but throws when the file
			// cannot be written, which decides writeable.
			StreamWriter stream_writer = File.AppendText(file_name);
			stream_writer.Close();
			writeable = true;
		} catch {
			writeable = false;
		}
	}

	/// <summary>
	/// Takes the text between the opening bracket and the first ']' as the block name, "[Hit]"
	/// giving "Hit", and goes on with whatever header the block parser returns until it returns
	/// null.
	/// </summary>
	private void parse(StreamReader stream_reader, string current_line) {
		while (current_line != null) {
			current_line = parse_block(current_line.Substring(1, current_line.IndexOf("]", 0, current_line.Length) - 1), stream_reader);
		}
	}

	private string parse_block(string name, StreamReader stream_reader) {
		// The block's first data line decides what kind of block this is; since it is consumed
		// here, it is passed on to the builder.
		string first_line = read_data_line(stream_reader);
		if (name == my_block) {
			// An empty own block, as write makes with no event responses, has already read the
			// next header.
			return (first_line == null || first_line.Substring(0, 1) == "[") ? first_line : skip_block(stream_reader);
		}
		// A header with no lines after it at end of file still becomes an effect specification,
		// with a null first line.
		if (first_line == null) {
			return add_effect_specification(name, first_line, stream_reader);
		}
		string[] left_right = first_line.Split('=');
		// The key before the first '=' is compared case-insensitively, so "EVENT=Hit" makes a
		// response whose event is "Hit".
		if (left_right[0].ToLower() == "event") {
			return add_event_response(name, left_right[1], stream_reader);
		} else {
			return add_effect_specification(name, first_line, stream_reader);
		}
	}

	/// <summary>
	/// Reads past the rest of a block and returns the next header, or null at end of file.
	/// </summary>
	private string skip_block(StreamReader stream_reader) {
		string line;
		do {
			line = read_data_line(stream_reader);
			if (line != null && line.Substring(0, 1) == "[") {
				break;
			}
		} while (line != null);
		return line;
	}

	/// <summary>
	/// Overrides must append the new specification to effect_specifications and return the next
	/// header line or null, because add_effect_specification_copy takes the last list entry as the
	/// copy.
	/// </summary>
	protected abstract string add_effect_specification(string name, string first_line, StreamReader stream_reader);

	/// <summary>
	/// Adds a copy of a specification under a new name: the original is written and read back, so
	/// the copy keeps its class and every value that the file holds.
	/// </summary>
	public EffectSpecification add_effect_specification_copy(EffectSpecification original, string new_name) {
		MemoryStream memory_stream = new MemoryStream();
		StreamWriter stream_writer = new StreamWriter(memory_stream);
		original.write(stream_writer);
		// Flushing before rewinding puts the written text into the memory stream where the reader
		// can see it.
		stream_writer.Flush();
		memory_stream.Position = 0;
		StreamReader stream_reader = new StreamReader(memory_stream);
		// Skips the original's "[name]" header; the block's first line follows it.
		read_data_line(stream_reader);
		add_effect_specification(new_name, read_data_line(stream_reader), stream_reader);
		return (EffectSpecification)effect_specifications[effect_specifications.Count - 1];
	}

	private string add_event_response(string name, string in_event, StreamReader stream_reader) {
		EventResponse event_response = new EventResponse();
		// The response parser reads up to the next header and returns it, which goes back to
		// parse.
		string next_line = event_response.parse(name, in_event, stream_reader);
		event_responses.Add(event_response);
		return next_line;
	}

	public void write(StreamWriter stream_writer) {
		// When nothing changed, nothing is written, not even the header.
		if (!dirty) return;
		// The own block lists one EventResponse line per response; since reading skips this block,
		// these lines are rebuilt from event_responses on every write.
		stream_writer.WriteLine("[" + my_block + "]");
		// Write "EventResponse" lines:
		for (int i = 0; i < this.event_responses.Count; i++) {
			stream_writer.WriteLine("EventResponse=" + ((EventResponse)this.event_responses[i]).name);
		}
		// Write full EventResponses:
		for (int i = 0; i < this.event_responses.Count; i++) {
			((EventResponse)this.event_responses[i]).write(stream_writer);
		}
		// Write full EffectSpecifications:
		for (int i = 0; i < this.effect_specifications.Count; i++) {
			((EffectSpecification)this.effect_specifications[i]).write(stream_writer);
		}
	}
}

public class VisualEffectsSubsystemData : EffectsSubsystemData {
	/// <summary>
	/// The relative path is resolved against the working directory, and the second argument is the
	/// own block that parsing skips.
	/// </summary>
	public VisualEffectsSubsystemData() : base("..\\..\\ContentExpansion\\System\\VisualEffects.ini", "IGVisualEffectsSubsystem.VisualEffectsSubsystem") { }
	protected override string add_effect_specification(string name, string first_line, StreamReader stream_reader) {
		VisualEffectSpecification effect_specification = new VisualEffectSpecification();
		this.effect_specifications.Add(effect_specification);
		return effect_specification.parse(name, first_line, stream_reader);
	}
}

public class SoundEffectsSubsystemData : EffectsSubsystemData {
	public SoundEffectsSubsystemData() : base("..\\..\\ContentExpansion\\System\\SoundEffects.ini", "IGSoundEffectsSubsystem.SoundEffectsSubsystem") { }
	protected override string add_effect_specification(string name, string first_line, StreamReader stream_reader) {
		SoundEffectSpecification effect_specification;
		// The first line of a sound block decides the type: any mention of "Stream" picks the
		// stream variant, and a block with no lines is a normal one.
		if (first_line != null && first_line.IndexOf("Stream") != -1) {
			effect_specification = new StreamSoundEffectSpecification();
		} else {
			effect_specification = new NormalSoundEffectSpecification();
		}
		this.effect_specifications.Add(effect_specification);
		return effect_specification.parse(name, first_line, stream_reader);
	}
}
}
