/*
 * Holds a struct-like value such as (X=1,Y=2,Z=3) as two parallel arrays: keys fixed at
 * construction and their string values. Parsing fills only the keys present, matching names
 * trimmed and case-insensitively, and leaves the rest empty. ToString writes every key back in key
 * order, and Vector and Rotator only fix the key list.
 */
using System;

namespace PelreVia {
public class CustomMapStringToString {
	public string[] keys;
	public string[] values;

	public CustomMapStringToString(string in_keys, string data) {
		this.keys = in_keys.Split(',');
		values = new string[keys.Length];
		for (int i = 0; i < keys.Length; i++) {
			values[i] = "";
		}
		// Null or empty data becomes "()", which leaves every value empty.
		if (data == null || data == "") data = "()";
		string trimmed_data = data.Trim();
		// Drops the first and last characters of the trimmed text, taken as the parentheses:
		// "(X=1, Y=2)" gives "X=1, Y=2", which sets X to "1" and Y to "2" while Z stays empty.
		string inner_data = trimmed_data.Substring(1, trimmed_data.Length - 2).Trim();
		string[] each_pair = null;
		if (inner_data.Length > 0) {
			each_pair = inner_data.Split(',');
			foreach (string a_pair in each_pair) {
				string[] pair = a_pair.Split('=');
				this.values[find_key_index(pair[0])] = pair[1];
			}
		}
	}
	
	private int find_key_index(string key) {
		for (int i = 0; i < keys.Length; i++) {
			if (keys[i].Trim().ToLower() == key.Trim().ToLower()) {
				return i;
			}
		}
		return -1;
	}
	
	public string get_member(string key) {
		if (values == null) return null;
		return values[find_key_index(key)];
	}
	
	public void set_member(string key, string value) {
		for (int i = 0; i < keys.Length; i++) {
			if (keys[i].Trim().ToLower() == key.Trim().ToLower()) {
				values[i] = value;
			}
		}			 
	}
	
	/// <summary>
	/// Writes all keys, empty ones too, so X=1 alone gives "(X=1,Y=,Z=)".
	/// </summary>
	public override string ToString() {
		string result = "(";
		for (int i = 0; i < keys.Length; i++) {
			if (i > 0) result += ",";
			result += keys[i] + "=" + values[i];
		}
		result += ")";
		return result;
	}
	
	/// <summary>
	/// True when every value is blank, as for a Vector built from an empty string.
	/// </summary>
	public bool is_empty() {
		if (values == null) return true;
		for (int i = 0; i < values.Length; i++) {
			if (values[i].Trim() != "") return false;
		}
		return true;
	}
}

public class Vector : CustomMapStringToString {
	public Vector(string data) : base("X,Y,Z", data) { }
}

public class Rotator : CustomMapStringToString {
	public Rotator(string data) : base("Roll,Pitch,Yaw", data) { }
}
}
