/*
 * Reads and writes effect specifications as sections of a config stream, each a "[name]" header
 * followed by key=value lines. parse consumes lines until the next header, keeps the keys every
 * effect shares, and hands any other key to the subclass through add_key_value. write emits the
 * shared keys and then calls write_finish for the rest. VisualEffectSpecification keeps
 * materialType and effectClass as two parallel lists, filled one line at a time and written back
 * in pairs by index.
 */
using System;
using System.IO;
using System.Collections;

namespace PelreVia
{
	/// <summary>
	/// Summary description for EffectSpecification.
	/// </summary>
	public abstract class EffectSpecification: ConfigFileData
	{
		public string 				name;
		public string 				classname;
		public string 				precache;
		public string 				attachToSource;
		public string 				attachmentBone;
		public Vector 				locationOffset;
		public Rotator 				rotationOffset;
		
		//add stuff not common to all effectspecifications
		protected abstract void 	add_key_value 		(string lhs, string rhs);
		
		//write stuff not common to all effectspecifications
		protected abstract void 	write_finish 		(StreamWriter stream_writer); 
		
		//parse a single specification from the config stream
		//return when a new specification starts
		public string parse (string in_name, string current_line, StreamReader stream_reader)
		{			
			// The caller has already read the header, so current_line is the first line after it;
			// the line returned is the next header or null, ready for the next specification's
			// parse.
			this.name = in_name;
			
			while(current_line != null)
			{
				//beginning of new specification?
				if(current_line.Substring(0,1) == "[")
				{
					break;
				}
				
				//not the beginning of a new specification
				string[] toks 	= new string[2];
				// Splits on the first '=' only, so a value may itself contain '='; a line with no
				// '=' gives -1 here and Substring throws.
				int tokenpos	= current_line.IndexOf('=');
				toks[0] = current_line.Substring(0,tokenpos);
				toks[1] = current_line.Substring(tokenpos+1);
				
				string key		= current_line.Substring(0,tokenpos).ToLower();
				string rightSide= current_line.Substring(tokenpos+1, current_line.Length - tokenpos - 1);
				
				// Keys match case-insensitively because key was lowered, but add_key_value
				// receives the original-case toks[0].
				switch(key)
				{
					
					case "precache"				: this.precache 		= rightSide; break;
					case "attachtosource"		: this.attachToSource 	= rightSide; break;
					case "attachmentbone"		: this.attachmentBone   = rightSide; break;
					case "locationoffset"		: this.locationOffset 	= new Vector (rightSide); break;
					case "rotationoffset"		: this.rotationOffset 	= new Rotator(rightSide); break;
					case "classname":
						// Keeps only the text between the first and last single quote, so
						// "Class'Pkg.Effect'" stores "Pkg.Effect", which write wraps again.
						int firstQuote			= rightSide.IndexOf("'");
						int lastQuote			= rightSide.LastIndexOf("'");
						this.classname			= rightSide.Substring(firstQuote+1, lastQuote-firstQuote-1); break;
							
					default : this.add_key_value (toks[0], toks[1]); break;
				}
				//advance reader
				current_line = read_data_line (stream_reader);
			}
			
			//catch no location offset and/or no rotation offset
			if (this.locationOffset == null)
				this.locationOffset = new Vector("");
			if (this.rotationOffset == null)
				this.rotationOffset = new Rotator("");

			return current_line;
		}
		
		
		public void write (StreamWriter stream_writer)
		{
			stream_writer.WriteLine ("");
			stream_writer.WriteLine ("[" +			this.name + "]");
			stream_writer.WriteLine ("ClassName=Class'"+ this.classname + "'");

			// Optional keys are written only when they hold text, so empty ones are dropped on a
			// round trip.
			if (this.precache != "" && this.precache != null)  stream_writer.WriteLine ("Precache="		+ this.precache);
			if (this.attachToSource != "" && this.attachToSource != null) stream_writer.WriteLine ("AttachToSource="	+ this.attachToSource);
			if (this.attachmentBone != "" && this.attachmentBone != null) stream_writer.WriteLine ("AttachmentBone="	+ this.attachmentBone);
			
			if (this.locationOffset != null && !locationOffset.is_empty()) stream_writer.WriteLine ("LocationOffset="  + this.locationOffset.ToString());
			if (this.rotationOffset != null && !rotationOffset.is_empty()) stream_writer.WriteLine ("RotationOffset="  + this.rotationOffset.ToString());

			write_finish (stream_writer);
		}
	}// class
	
	public class VisualEffectSpecification : EffectSpecification
	{
		public ArrayList materialType = new ArrayList();
		public ArrayList effectClass = new ArrayList();
		
		/// <summary>
		/// Repeated keys append rather than overwrite, so each MaterialType line pairs with the
		/// EffectClass line in the same position.
		/// </summary>
		protected override void add_key_value (string lhs, string rhs)
		{
			lhs = lhs.ToLower();
			switch (lhs)
			{		
				case "materialtype" : this.materialType.Add(rhs); break;
				case "effectclass" : this.effectClass.Add(rhs); break;
				default : throw new ParserException ("Unexpected key '" + lhs + "' in VisualEffectSpecification '" + this.name + "'");
			}
		}
		
		protected override void write_finish (StreamWriter stream_writer)
		{
			// Writes pairs by index, so effectClass needs at least as many entries as
			// materialType, otherwise effectClass[i] throws.
			for (int i = 0; i < this.materialType.Count; i++)
			{
				stream_writer.WriteLine ("MaterialType=" + (string)this.materialType[i]);
				stream_writer.WriteLine ("EffectClass=" + (string)this.effectClass[i]);
			}
		}
	}//visualeffectspecification class
}
