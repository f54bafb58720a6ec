/*
 * Collects flagged sounds for a normal sound effect specification. add_extra_key_values turns each
 * value containing SoundToPlay=Sound' into a FlaggedSoundObject in the collection, and
 * write_finish_extra writes each one back, ahead of the shared base settings.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.IO;

namespace PelreVia
{
	[DefaultProperty("SampleRate")]
	public class NormalSoundEffectSpecification : SoundEffectSpecification
	{
		#region Flagged Sounds

		private FlaggedSoundCollection sounds = new FlaggedSoundCollection();

		[Category("NormalSoundEffectSpecification"), Description("Array of flagged sounds"), TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		public FlaggedSoundCollection FlaggedSounds
		{
			get { return sounds; }
			set { sounds = value; }
		}

		#endregion

		protected override void add_extra_key_values(string lhs, string rhs)
		{
			string asked_for = "SoundToPlay=Sound'";

			// Only the value is searched and the key is ignored, so the marker is found whatever
			// key carries it; a value without it adds nothing.
			int pos = rhs.IndexOf(asked_for);

			if (pos != -1)
			{

				FlaggedSoundObject fso = new FlaggedSoundObject(rhs, SoundStringUtility.ParseStructValue(
					rhs, asked_for, false));

				sounds.Add(fso);

			}

		}

		protected override void write_finish_extra(StreamWriter stream_writer)
		{

			for (int i = 0; i < FlaggedSounds.Count; i++)
				stream_writer.WriteLine(FlaggedSounds[i].toString("FlaggedSounds"));

		}

	}
}
