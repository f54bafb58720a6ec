/*
 * Returns the next untrimmed config line that is neither blank nor a ';' comment, or null at end
 * of stream, counting lines read in one static shared counter.
 */
using System;
using System.IO;

namespace PelreVia {

	public class ConfigFileData {
		public static int line_number = 0;
		public static string read_data_line(StreamReader stream_reader) {
		string result = "";
		do {
			result = stream_reader.ReadLine();
			line_number++;
			if (result == null) return null;
			if (result.Trim() == "") continue;
			if (result.Trim().Substring(0, 1) == ";") continue;
			return result;
		} while (result != null);
		return null;
	}
}
}
