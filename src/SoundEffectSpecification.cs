/*
 * Holds the playback settings shared by sound effect specifications and moves them between
 * key/value text and a writer. add_key_value lowercases each key, assigns the matching property by
 * parsing the value, then passes the lowercased key and raw value on to the subclass's
 * add_extra_key_values. write_finish first lets the subclass write its own lines through
 * write_finish_extra, then writes the base settings as Key=Value lines. Attributes on each
 * property supply the category, description and default shown in a property grid.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing.Design;
using System.IO;

namespace PelreVia
{
	/// <summary>
	/// Concrete subclasses fill in add_extra_key_values and write_finish_extra; the overrides here
	/// handle the settings the subclasses share.
	/// </summary>
	public abstract class SoundEffectSpecification : EffectSpecification
	{	
		public ArrayList lines = new ArrayList();


		//======================
		//====== FIELDS ========

		private float		fOuterRadius		= 3000.0f;
		/// <summary>
		/// For most fields the initial value equals the DefaultValue attribute on the matching
		/// property.
		/// </summary>
		private float		fInnerRadius		= 0.0f;
		private float		fDelay				= 0.0f;
		private int			iVolume				= 100;
		private Range		panRange			= new Range();
		private Range		pitchRange			= new Range();
		/// <summary>
		/// Starts at (-1, -1), while the pan and pitch ranges use Range's parameterless
		/// constructor.
		/// </summary>
		private Range monoLoop = new Range(-1, -1);
		private PolyLoopRange polyLoop = new PolyLoopRange ();
		private int			loopCount			= 0;
		private bool		local				= false;
		private bool		noRepeat			= false;
		private bool		neverRepeat			= false;
		private bool		playOnce			= false;
		private bool		killable			= false;
		private bool		retriggerable		= true;
		private int			monophonic			= 0;
		private int			monophonicPriority	= 2;
		private bool		monophonicToClass	= false;
		private int			priority			= 1;
		private float fAISoundRadius = 0;
		private string sSoundCategory = "";

		/// <summary>
		/// Fade times start at zero, meaning no fade in or out.
		/// </summary>
		private float		fadeInTime			= 0.0f;
		private float		fadeOutTime			= 0.0f;

		//====== END ===========
		//======================

		#region Volume Category

		public enum EVolumeCategory
		{
			VOL_Normal, VOL_Ambient, VOL_Voice, VOL_Music,
		}

		/// <summary>
		/// Starts at VOL_Voice, which matches the DefaultValue attribute on VolumeCategory.
		/// </summary>
		private EVolumeCategory volumeCategory = EVolumeCategory.VOL_Voice;


		#endregion

		#region Captions

		private string caption = "";
		private string speaker = "";
	
		#endregion
	
		#region "Caption" Category

		[Category("Caption")]
		[Description("A string representation of the speech")]
		[DefaultValue("")]
		public string Caption
		{
			get
			{
				return caption;
			}
			set
			{
				// Assigning only on change gives the same result as a plain assignment; the same
				// pattern appears in several setters below.
				if (value != caption)
				{
					caption = value;
				}
			}
		}
	
		[Category("Caption")]
		[Description("The speaker of this line of speech")]
		[DefaultValue("")]
		public string Speaker
		{
			get
			{
				return speaker;
			}
			set
			{
				if (value != Speaker)
				{
					speaker = value;
				}
			}
		}
	
		#endregion

		#region Base Category

		[Category("Base")]
		[Description("The category, mainly used by the AI system.")]
		[DefaultValue("")]
		public string SoundCategory {
			get { return sSoundCategory; }
			set { if(value != sSoundCategory)
					sSoundCategory = value; }
		}

		[Category ("Base")]
		[Description("The radius where AIs will become interested in this sound.")]
		[DefaultValue(0)]
		public float AISoundRadius {
			get { return fAISoundRadius; }
			set { if(value != fAISoundRadius) 
					fAISoundRadius = value; }
		}

		[Category("Base")]
		[Description("The outer radius where sounds stop playing (maybe).  Note: Only floating point values will be accepted.")]
		[DefaultValue(3000.0f)]
		public float OuterRadius {
			get { return fOuterRadius; }
			set { if(value != fOuterRadius) 
					fOuterRadius = value; }
		}

		[Category("Base")]
		[Description("The inner radius does somethign else, really.  Note: Only floating point values will be accepted.")]
		[DefaultValue(0.0f)]
		public float InnerRadius {
			get { return fInnerRadius; }
			set { if(value != fInnerRadius) 
					fInnerRadius = value; }
		}

		[Category("Base")]
		[Description("Controls whether or not the sound should be delayed at all.  Note: Only floating point values will be accepted.")]
		[DefaultValue(0.0f)]
		public float Delay {
			get { return fDelay; }
			set { if(value != fDelay) 
					fDelay = value; }
		}

		[Category("Base")]
		[Description("How long it takes for this sound to fade it's volume up from zero to it's full volume.  Note: This does NOT extend the duration of the sound.")]
		[DefaultValue(0.0f)]
		public float FadeInTime {
			get { return fadeInTime; }
			set { if(value != fadeInTime) 
					fadeInTime = value; }
		}

		[Category("Base")]
		[Description("How long it takes for this sound to fade it's volume down to zero when it's stopped.  Note: This is only applied at the time the sound is stopped, so mainly useful to stop looping sounds, or sounds that could possibly be interrupted.")]
		[DefaultValue(0.0f)]
		public float FadeOutTime {
			get { return fadeOutTime; }
			set { if(value != fadeOutTime) 
					fadeOutTime = value; }
		}

		[Category("Base")]
		[Description("The default volume of this sound.  Note: Only integer values will be accepted.")]
		[DefaultValue(100)]
		public int Volume {

			get { return iVolume; }
			set { if(value != iVolume) 
					iVolume = value; }
		}

		[Category("Base")]
		[Description("Determines whether or not this sound should be played as a 2d sound and not in the world.")]
		[DefaultValue(false)]
		public bool Local {

			get { return local; }

			set { local = value; }
		}

		[Category("Base")]
		[Description("Determines whether this sound should repeat or not.")]
		[DefaultValue(false)]
		public bool NoRepeat {

			get { return noRepeat; }

			set { noRepeat = value; }
		}

		[Category("Base")]
		[Description("Determines whether this sound should never repeat!?.")]
		[DefaultValue(false)]
		public bool NeverRepeat {

			get { return neverRepeat; }

			set { neverRepeat = value; }
		}

		[Category("Base")]
		[Description("Determines if this sound should playonce.")]
		[DefaultValue(false)]
		public bool PlayOnce {

			get { return playOnce; }

			set { playOnce = value; }
		}

		[Category("Base")]
		[Description("Determines something, though not quite sure what yet.")]
		[DefaultValue(false)]
		public bool Killable {

			get { return killable; }

			set { killable = value; }
		}

		[Category("Base")]
		[Description("Determines whether this sound can be restarted if the same sound is already playing on and actor and told to play again.")]
		[DefaultValue(true)]
		public bool Retriggerable {

			get { return retriggerable; }

			set { retriggerable = value; }
		}

		[Category("Base")]
		[Description("Determines the priority for the sound.")]
		[DefaultValue(1)]
		public int Priority {

			get { return priority; }

			set { priority = value; }
		}
		
		[Category("Base")]
		[Description("Which volume slider will affect this specification.")]
		[DefaultValue(EVolumeCategory.VOL_Voice)]
		public EVolumeCategory VolumeCategory {
			
			get { return volumeCategory; }

			set {
				if (value != VolumeCategory)
					volumeCategory = value;
			}
		}

		#endregion

		#region Monophonic Category

		[Category("Monophonic")]
		[Description("Determines the monophonic *channel* that this sound will play at.")]
		[DefaultValue(0)]
		public int Monophonic {

			get { return monophonic; }

			set { monophonic = value; }
		}

		[Category("Monophonic")]
		[Description("Determines the monophonic priority for the given monophonic channel for this sound.")]
		[DefaultValue(2)]
		public int MonophonicPriority {

			get { return monophonicPriority; }

			set { monophonicPriority = value; }
		}

		[Category("Monophonic")]
		[Description("If set monophonic tests will be done per-class and not per-instance.")]
		[DefaultValue(false)]
		public bool MonophonicToClass {
			get { return monophonicToClass; }
			set { monophonicToClass = value; }
		}

		#endregion

		#region EditableRanges

		[Category("EditableRanges")]
		[Description("If these are set, the pan will be determined from this range")]
		[DefaultValue("min: 0, max: 0")]
		public Range PanRange {
			get { return panRange; }
			set { panRange = value; }
		}

		[Category("EditableRanges")]
		[Description("If these are set, the pitch will be determined from this range")]
		[DefaultValue("min: 0, max: 0")]
		public Range PitchRange {
			get { return pitchRange; }
			set { pitchRange = value; }
		}

		#endregion

		#region Looping Data

		[Category("LoopData")]
		[Description("Determines the parameters for a monophonic loop.")]
		public Range MonoLoop {
            get { return monoLoop; }
            set { monoLoop = value; }
        }

		/// <summary>
		/// ExpandableObjectConverter lets the grid open PolyLoop into its own sub-properties.
		/// </summary>
		[Category("LoopData")]
		[Description("Determines the parameters for a polyphonic loop.")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
		public PolyLoopRange PolyLoop {
			get { return polyLoop; }
			set { polyLoop = value; }
		}

		[Category("LoopData")]
		[Description("Determines how many times this sound will loop.")]
		[DefaultValue(0)]
		public int LoopCount {

			get { return loopCount; }

			set { loopCount = value; }
		}

		#endregion

		protected override void add_key_value(string lhs, string rhs)
		{
			// Lowercasing makes matching case-insensitive, so Volume, VOLUME and volume all hit
			// the first test; the lowercased key is also what add_extra_key_values receives.
			lhs = lhs.ToLower();
			// Each test is an independent if, so every key runs through all of them and an
			// unmatched key changes nothing here. Parse failures throw before the subclass hook
			// runs: Volume=loud raises FormatException from int.Parse. Values arrive untrimmed,
			// and the number and bool parsers accept surrounding white space.
			if (	lhs == "volume"				) Volume				= int.Parse(			rhs				);
			// Floats are parsed as double and narrowed; parsing follows the current culture, so
			// the decimal separator must match the machine's settings.
			if (	lhs == "delay"				) Delay					= (float)System.Double.Parse(rhs			);
			if (	lhs == "outerradius"		) OuterRadius			= (float)System.Double.Parse(rhs			);
			if (	lhs == "innerradius"		) InnerRadius			= (float)System.Double.Parse(rhs			);
			if (	lhs == "panrange"			) PanRange				= new Range(					rhs			);
			if (	lhs == "pitchrange"			) PitchRange			= new Range(					rhs			);
            if (    lhs == "monoloop"           ) MonoLoop              = new Range(                    rhs         );
			if (	lhs == "polyloop"			) PolyLoop				= new PolyLoopRange(			rhs			);
			if (	lhs == "loopcount"			) LoopCount				= int.Parse(			rhs				);
			// bool.Parse accepts true or false in any case, which covers the True/False text
			// write_finish produces.
			if (	lhs == "local"				) Local					= bool.Parse(			rhs				);
			if (	lhs == "norepeat"			) NoRepeat				= bool.Parse(			rhs				);
			if (	lhs == "neverrepeat"		) NeverRepeat			= bool.Parse(			rhs				);
			if (	lhs == "playonce"			) PlayOnce				= bool.Parse(			rhs				);
			if (	lhs == "killable"			) Killable				= bool.Parse(			rhs				);
			if (	lhs == "retriggerable"		) Retriggerable			= bool.Parse(			rhs				);
			if (	lhs == "monophonic"			) Monophonic			= int.Parse(			rhs				);
			if (	lhs == "monophonicpriority"	) MonophonicPriority	= int.Parse(			rhs				);
			if (	lhs == "priority"			) Priority				= int.Parse(			rhs				);
			if (	lhs == "aisoundradius"			) AISoundRadius = (float)System.Double.Parse(rhs			);
			// Text settings are stored exactly as given.
			if (	lhs == "soundcategory"	) SoundCategory			= rhs;
			if (	lhs == "caption"			) Caption				= rhs;
			if (	lhs == "speaker"			) Speaker				= rhs;
			if (	lhs == "fadeintime"			) FadeInTime			= (float)System.Double.Parse( rhs			);
			if (	lhs == "fadeouttime"		) FadeOutTime			= (float)System.Double.Parse( rhs			);
			if (	lhs == "monophonictoclass"	) MonophonicToClass		= bool.Parse(rhs);
			// Enum.Parse here is case-sensitive: VOL_Ambient parses, vol_ambient throws
			// ArgumentException.
			if (	lhs == "volumecategory"	) VolumeCategory		= (EVolumeCategory)Enum.Parse(typeof(EVolumeCategory), rhs);
					

			// Runs for every pair, including ones already assigned above, so subclasses see all
			// keys.
			add_extra_key_values(lhs, rhs);
		}
		/// <summary>
		/// Receives the lowercased key and raw value of every pair; subclasses pick out their own
		/// entries and leave the rest.
		/// </summary>
		protected abstract void add_extra_key_values(string lhs, string rhs);



		protected override void write_finish(StreamWriter stream_writer)
		{
		
			// Subclass lines are written first, so they precede every base setting in the output.
			write_finish_extra(stream_writer);

			// Values use their default ToString, so numbers follow the current culture just as
			// add_key_value parses them; an OuterRadius of 3000.0f prints as 3000.
			stream_writer.WriteLine("Volume=" + Volume);
			stream_writer.WriteLine("AISoundRadius=" + AISoundRadius);
			stream_writer.WriteLine("SoundCategory=" + SoundCategory);
			// Caption and Speaker are written together and only when the caption has
			// non-whitespace text, so a speaker set with a blank caption produces no line.
			if (Caption.Trim().Length > 0)
			{
				stream_writer.WriteLine("Caption=" + Caption);
				stream_writer.WriteLine("Speaker=" + Speaker);
			}
			stream_writer.WriteLine("OuterRadius=" + OuterRadius);
			stream_writer.WriteLine("InnerRadius=" + InnerRadius);
			stream_writer.WriteLine("Delay=" + Delay);

            // Range and PolyLoopRange format their own lines from the key name passed in.
            stream_writer.WriteLine(MonoLoop.toString("Monoloop"));
			stream_writer.WriteLine(PolyLoop.toString("PolyLoop"));

			stream_writer.WriteLine("LoopCount=" + LoopCount);

			stream_writer.WriteLine("Local=" + Local);
			stream_writer.WriteLine("NoRepeat=" + NoRepeat);
			stream_writer.WriteLine("NeverRepeat=" + NeverRepeat);
			stream_writer.WriteLine("PlayOnce=" + PlayOnce);
			stream_writer.WriteLine("Killable=" + Killable);

			// MonoPhonic and MonoPhonicPriority differ in case from the property names but still
			// read back, because add_key_value lowercases keys before matching.
			stream_writer.WriteLine("MonoPhonic=" + Monophonic);
			stream_writer.WriteLine("MonoPhonicPriority=" + MonophonicPriority);
			stream_writer.WriteLine("MonophonicToClass=" + MonophonicToClass);

			stream_writer.WriteLine("Priority=" + Priority);
			stream_writer.WriteLine(PitchRange.toString("PitchRange"));
			stream_writer.WriteLine(PanRange.toString("PanRange"));

			stream_writer.WriteLine("FadeInTime=" + FadeInTime);
			stream_writer.WriteLine("FadeOutTime=" + FadeOutTime);
			stream_writer.WriteLine("Retriggerable=" + Retriggerable);
			// Enum values print as member names, for example VOL_Voice, which Enum.Parse in
			// add_key_value reads back.
			stream_writer.WriteLine("VolumeCategory=" + VolumeCategory);
		}
		/// <summary>
		/// Called before the base lines are written; implementations write whole lines to the same
		/// writer.
		/// </summary>
		protected abstract void write_finish_extra(StreamWriter stream_writer);


	}
}
