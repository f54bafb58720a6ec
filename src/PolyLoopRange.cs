/*
 * Models float min/max ranges and sound loop limits, and converts them to and from two text forms.
 * Range and PolyLoopRange build themselves from, and write, a struct-style string such as
 * "(Min=0.5,Max=2)", using SoundStringUtility.ParseStructValue to pull out each named value.
 * RangeConverter handles, for the component model, the separate "min: X, max: Y" form that its own
 * ConvertTo produces.
 */
using System;
using System.ComponentModel;

namespace PelreVia
{
	internal class RangeConverter : ExpandableObjectConverter
	{
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type t)
		{
			if (t == typeof(string))
				return true;
			else
				return base.CanConvertFrom(context, t);
		}

		public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
		{
			
			if (value is string)
			{
				try
				{
					string stringVal = (string) value;

					// Expects the ConvertTo form: for "min: 0.5, max: 2", minIndex is 0 and
					// maxIndex 10, so the length 10-5-2 = 3 takes "0.5", the -2 dropping the ", "
					// before max; the text after "max: " gives "2".
					int minIndex = stringVal.IndexOf("min: ");
					int maxIndex = stringVal.IndexOf("max: ");
					if (minIndex != -1)
					{
						// Get the numeric arguments
						string minStruct   = stringVal.Substring(minIndex+5, (maxIndex-(minIndex+5))-2);
						// Parses with the current culture, as ConvertTo also formats with it.
						float  minVal      = (float)Double.Parse(minStruct);
						string maxStruct   = stringVal.Substring(maxIndex+5);
						float  maxVal      = (float)Double.Parse(maxStruct);
						return new Range(minVal, maxVal);
					}
				}
				catch(Exception ex)
				{
					throw ex;
				}				
				// Reached by a string with no "min: " in it.
				throw new ArgumentException("Can not convert '" + (string)value + "' to type Range");
			}
			return base.ConvertFrom(context, culture, value);
		}

		public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destType)
		{
			if (destType == typeof(string) && value is Range)
			{
				Range pt = (Range)value;
				return "min: " + pt.Min + ", max: " + pt.Max;
			}
			return base.ConvertTo(context, culture, value, destType);
		}
	}//class

	[TypeConverter(typeof(RangeConverter)), DefaultProperty("Min")] 
	public class Range
	{
		#region Fields
		private float fMin = 0.0f;
		private float fMax = 0.0f;
		#endregion
	
		#region Constructors
		public Range(float inMin, float inMax)
		{
			fMin = inMin;
			fMax = inMax;
		}
	
		/// <summary>
		/// Expects the struct form written by toString, e.g. "(Min=0.5,Max=2)" gives 0.5 and 2. Its
		/// numbers take a point in every culture, since a comma separates the fields.
		/// </summary>
		public Range(string rangeString)
		{			
			fMin = (float)Double.Parse(SoundStringUtility.ParseStructValue(rangeString, "Min", true), System.Globalization.CultureInfo.InvariantCulture);
			fMax = (float)Double.Parse(SoundStringUtility.ParseStructValue(rangeString, "Max", true), System.Globalization.CultureInfo.InvariantCulture);
		}
	
		public Range()
		{
		}

		#endregion
		
		public string toString(string keyString)
		{
			// toString("Range") on 0.5 and 2 gives "Range=(Min=0.5,Max=2)", which the string
			// constructor reads back.
			return keyString + "=(Min=" + Min.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",Max=" + Max.ToString(System.Globalization.CultureInfo.InvariantCulture) + ")";
		}

		[
		DefaultValue(0f)
		,RefreshProperties(RefreshProperties.Repaint)
		]
		public float Min
		{
			get { return fMin; }
			set { fMin= value; }
		}

		[
		DefaultValue(0f)
		,RefreshProperties(RefreshProperties.Repaint)
		]
		public float Max
		{
			get { return fMax; }
			set { fMax = value; }
		}
	}//class

	
	public class PolyLoopRange
	{
		// Member fields
		Range    loopRange		 = new Range(-1.0f, -1.0f);	
		int		iLoopSoundLimit = 0;

		public PolyLoopRange()
		{
		}

		public PolyLoopRange(string inString)
		{
			this.loopRange = new Range(inString);
			// Reads all three values out of the one string, each located by the first occurrence
			// of its key.
			iLoopSoundLimit = Int32.Parse(SoundStringUtility.ParseStructValue(inString, "LoopSoundLimit", true));
		}

		
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public Range LoopRange
		{
			get { return loopRange; }
			set { loopRange = value; }
		}
	
			
		public int LoopSoundLimit
		{
			get { return iLoopSoundLimit; }
			set { iLoopSoundLimit = value; }
		}
	
		public string toString(string keyString)
		{
			// A range of 0.5 to 2 with limit 3 and keyString "X" gives
			// "X=(PolyLoopRange=(Min=0.5,Max=2),LoopSoundLimit=3)".
			return keyString + "=(" + LoopRange.toString("PolyLoopRange") + ",LoopSoundLimit=" + LoopSoundLimit + ")";
		}
	}//class
	
	
	
	internal class SoundStringUtility
	{
		static public string ParseStructValue(string line,
			string key,
			bool bUseSeperator)
		{
			// Finds the first occurrence of key and skips past it, plus "=" when bUseSeperator is
			// set.
			int iInsertPos	= line.IndexOf(key);
			string seperator= "";
			string openSeperator= ",";
			string endSeperator = ")";
			if (bUseSeperator)
				seperator = "=";
			string modString = line.Substring(iInsertPos+key.Length+seperator.Length);
			
			int endPos = modString.IndexOf(endSeperator);
			int openPos= modString.IndexOf(openSeperator);
			// The value ends at the nearer of the next ',' and ')': in "(Min=0.5,Max=2)" key Min
			// yields "0.5" and key Max yields "2"; with neither present desiredEnd is -1 and
			// Substring throws.
			int desiredEnd = ((openPos != -1) && (openPos < endPos)) ? modString.IndexOf(openSeperator) : modString.IndexOf(endSeperator);
			return modString.Substring(0, desiredEnd);
		}
		
		static public string GetPackageFromSound(string soundString)
		{
			// The sound string is of the form: Class'Package.Groupname.SoundName'
			int dotIndex = soundString.IndexOf(".");
			// Returns the text before the first dot; with no dot, IndexOf gives -1 and Substring
			// throws.
			return soundString.Substring(0, dotIndex);
		}
		
		static public string GetNameFromSound(string soundString)
		{
			// The sound string is of the form: Class'Package.Groupname.SoundName'
			int dotIndex = soundString.IndexOf(".");
			// Drops everything up to the first dot and then the last single quote, so
			// "Pkg.Group.Snd'" gives "Group.Snd".
			string noPackage = soundString.Substring(dotIndex+1);
			// Replace last quote with none
			noPackage = noPackage.Remove(noPackage.LastIndexOf("'"),1);
			return noPackage;
		}
	}//class
}//namespace
