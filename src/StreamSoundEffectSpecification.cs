/*
 * Adds a list of streamed sound names and a stream type to the shared sound settings. Each key
 * containing streams adds one StreamSoundObject holding the raw value, and write_finish_extra
 * writes one Streams= line per item ahead of the base settings, so written entries read back into
 * the list.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.IO;

namespace PelreVia
{
	[DefaultProperty("SampleRate")]
	public class StreamSoundEffectSpecification : SoundEffectSpecification
	{
		#region Streams

		private StreamSoundCollection streams = new StreamSoundCollection();

		[Category("StreamSoundEffectSpecification"), Description("Array of streaming sounds read from disk"), TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		public StreamSoundCollection Streams
		{
			get { return streams; }
			set { streams = value; }
		}
		#endregion

		#region Stream Type
		public enum EStreamType {
			STREAM_PCM, STREAM_ADPCM,
		}

		/// <summary>
		/// Starts at STREAM_PCM, the enum's zero value.
		/// </summary>
		private EStreamType streamType;

		[Category("StreamSoundEffectSpecification"), DefaultValue(EStreamType.STREAM_PCM)]
		public EStreamType StreamType
		{
			get { return streamType; }
			set { streamType = value; }
		}
		#endregion


		protected override void write_finish_extra(StreamWriter stream_writer)
		{
			for (int i=0; i<Streams.Count;i++)
				stream_writer.WriteLine("Streams=" + Streams[i].StreamName);
		}

		protected override void add_extra_key_values(string lhs, string rhs)
		{

			lhs = lhs.ToLower();
			// A substring match, so any key containing streams, such as Streams or MyStreams, adds
			// an entry; repeated names are all kept.
			if (lhs.IndexOf("streams") != -1)
			{
				Streams.Add(new StreamSoundObject(rhs));
			}
		}

	}
}
