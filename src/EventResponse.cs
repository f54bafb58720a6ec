/*
 * Holds one event response block: single-valued keys, contexts, and a chance list paired by index
 * with a list of specification struct strings. parse reads key=value lines until the next header,
 * accepting keys in any case, keeping the last value of a repeated single key and appending
 * repeated Chance, Context and Specification keys. It throws ParserException on an unknown key or
 * on unequal chance and specification counts. write emits the block in a fixed order and leaves
 * out empty single keys.
 */
using System;
using System.IO;
using System.Collections;

namespace PelreVia
{
	public class EventResponse : ConfigFileData
	{
		public string name = null;
		public string eventName = null;
		public string sourceClassName = null;
		public string targetClassName = null;
		public string staticMesh = null;
		public string tag = null;
		public string suffix = null;
		private ArrayList specification = new ArrayList();
		public ArrayList chance = new ArrayList();
		public ArrayList contexts = new ArrayList();
		public string alwaysInQM = null;

		public string GetSpecificationName (int iSelection)
		{
			// Pulls the SpecificationType value out of the struct string at that index.
			return SoundStringUtility.ParseStructValue((string)specification[iSelection], "SpecificationType", true);
		}
		
		public int NumSpecifications() {
			return specification.Count;
		}
		
		public void AddSpecification(string newName, string newClass) {
			// AddSpecification("Boom", "Pkg.Cls") stores
			// "(SpecificationType=Boom,SpecificationClass=Class'Pkg.Cls')"; callers add the
			// matching chance themselves.
			specification.Add("(SpecificationType=" + newName + ",SpecificationClass=Class'" + newClass + "')");
		}

		/// <summary>
		/// Callers must also remove the chance at the same index to keep the pairs aligned.
		/// </summary>
		public void RemoveSpecification(int i) {
			specification.RemoveAt(i);
		}
	
		public string parse(string in_name, string in_event, StreamReader stream_reader) {
			// Names over 63 characters keep their first 62 plus "_", so a 70-character name
			// becomes 63 characters long.
			name = ((in_name.Length <= 63) ? in_name : in_name.Substring(0, 62) + "_");
			eventName = in_event;
			string line;
			do {
				line = read_data_line(stream_reader);
				if (line == null || line.Substring(0, 1) == "[") {
					break;
				}
				string[] key_value = new string[2];
				// Splitting at the first '=' keeps values that contain '=' whole, such as a
				// Specification struct.
				int equal_sign = line.IndexOf('=');
				key_value[0] = line.Substring(0, equal_sign);
				key_value[1] = line.Substring(equal_sign + 1);
				string key = key_value[0].ToLower();
				string value = key_value[1];
				switch (key) {
					// An Event key inside the block overrides the event taken from the block's
					// first line.
					case "event":
						eventName = value;
						break;
					case "sourceclassname":
						sourceClassName = value;
						break;
					case "targetclassname":
						targetClassName = value;
						break;
					case "staticmesh":
						staticMesh = value;
						break;
					case "tag":
						tag = value;
						break;
					case "suffix":
						suffix = value;
						break;
					case "chance":
						chance.Add(value);
						break;
					case "context":
						contexts.Add(value);
						break;
					case "specification":
						specification.Add(value);
						break;
					case "alwaysinqm":
						alwaysInQM = value;
						break;
					default:
						throw new ParserException("Unexpected key '" + key + "' in EventResponse '" + name + "'");
				}
			} while (line != null);
			// write pairs Chance and Specification lines by index, so unequal counts are rejected
			// here.
			if (chance.Count != specification.Count) {
				throw new ParserException("The number of Chances doesn't equal the number of Specifications in EventResponse '" + name + "'");
			}
			// The header that ended the block, or null at end of file, goes back to the
			// subsystem's block loop.
			return line;
		}


		public void write(StreamWriter stream_writer) {
			// The blank separator line is skipped by read_data_line when the file is read again.
			stream_writer.WriteLine("");
			stream_writer.WriteLine("[" + name + "]");
			if (eventName != "" && eventName != null) stream_writer.WriteLine("Event=" + eventName);
			if (sourceClassName != "" && sourceClassName != null) stream_writer.WriteLine("SourceClassName=" + sourceClassName);
			if (targetClassName != "" && targetClassName != null) stream_writer.WriteLine("TargetClassName=" + targetClassName);
			if (staticMesh != "" && staticMesh != null) stream_writer.WriteLine("StaticMesh=" + staticMesh);
			if (tag != "" && tag != null) stream_writer.WriteLine("Tag=" + tag);
			if (suffix != "" && suffix != null) stream_writer.WriteLine("Suffix=" + suffix);
			if (alwaysInQM != "" && alwaysInQM != null) stream_writer.WriteLine("AlwaysInQM=" + alwaysInQM);
			// Each Chance line comes before its Specification line, in list order.
			for (int i = 0; i < specification.Count; i++) {
				stream_writer.WriteLine("Chance=" + (string)chance[i]);
				stream_writer.WriteLine("Specification=" + (string)specification[i]);
			}
			for (int i = 0; i < contexts.Count; i++) {
				stream_writer.WriteLine("Context=" + contexts[i]);
			}
		}	 
	}
}
