/*
 * Sound entries made of a package name, a sound name and an integer flag are held in
 * FlaggedSoundObject, and FlaggedSoundConverter turns them into and out of the text "Package,
 * Sound (Flags)" so a property grid can show them as strings. FlaggedSoundCollection shows each
 * stored entry to the grid as a read-only property named "#i", built by
 * FlaggedSoundCollectionPropertyDescriptor, which looks the entry up by index each time it is
 * read. The package and sound name setters also copy into a shared static LastGoodSound, and new
 * default objects start as a copy of it. FormAddSpecification is a dialog with a sorted list and
 * Add/Cancel buttons that records which button was pressed in result_add and then hides itself.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Text;

namespace PelreVia
{
	/// <summary>
	/// Summary description for FlaggedSoundConverter.
	/// </summary>

	class FlaggedSoundConverter : ExpandableObjectConverter
	{
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type t)
		{
			if (t == typeof(string))
			{
				return true;
			}
			return base.CanConvertFrom (context, t);
		}

		public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
		{
			// Only strings of the form "Pkg, Snd (N)" convert; a string with no comma or whose
			// last character is not ')' skips straight to the ArgumentException below.
			if (value is string)
			{
				try
				{
					string ss = (string)value;

					int iComma = ss.IndexOf(',');
					if (iComma != -1)
					{
						string s1=ss.Substring(0, iComma);
						int iLastParen=ss.LastIndexOf('(');
						if (iLastParen != -1 && ss.LastIndexOf(')') == ss.Length-1)
						{
							// The +2 skips ", " and the -3 also drops the space before '('; for
							// "Pkg, Snd (3)" the comma is at 3 and '(' at 9, so this gives
							// Substring(5, 3) = "Snd" and the flag text is Substring(10, 1) = "3".
							string s2=ss.Substring(iComma+2, iLastParen-iComma-3);
							int iFlags=Int32.Parse(ss.Substring(iLastParen+1, ss.Length-iLastParen-2));
							return new FlaggedSoundObject(s1, s2, iFlags);
						}
					}
				}
				catch
				{
				}
				// Any failure in the try block, such as a non-numeric flag or a negative substring
				// length, is swallowed and reported here as the same ArgumentException.
				throw new ArgumentException("Can not convert '" + (string)value + "' to type FlaggedSoundObject");
			}
			return base.ConvertFrom(context, culture, value);
		}


		public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destType)
		{
			if (destType == typeof(string) && value is FlaggedSoundObject)
			{
				FlaggedSoundObject fso = (FlaggedSoundObject)value;
				// convert to string-origin representation
				return fso.PackageName + ", " + fso.SoundName + " (" + fso.Flags + ")";
			}
			// This is the inverse of ConvertFrom, so a value written by ConvertTo parses back to
			// the same three fields.
			return base.ConvertTo (context, culture, value, destType);
		}
	}

	/// <summary>
	/// Summary description for FlaggedSoundObject.
	/// </summary>
	[TypeConverter(typeof(FlaggedSoundConverter))]
	public class FlaggedSoundObject
	{
		private string sPackageName;
		private string sSoundName;
		private int iFlags;

		// Constructors: Default
		public FlaggedSoundObject()
		{
			// While the static LastGoodSound is being initialised it is still null, so that first
			// instance takes the "None"/0 defaults; later default objects copy it unless its
			// package is "None".
			if (LastGoodSound != null && LastGoodSound.PackageName != "None")
			{
				// Copy LastGoodSound if it exists
				sPackageName = LastGoodSound.PackageName;
				sSoundName = LastGoodSound.SoundName;
				iFlags = LastGoodSound.Flags;
			}
			else
			{
				// else, set defaults
				sPackageName = "None";
				sSoundName = "None";
				iFlags = 0;
			}
		}

		public FlaggedSoundObject(string fullLine, string soundString)
		{
			// These go through the property setters, so parsing a line also updates LastGoodSound,
			// unlike the three-argument constructor, which writes the fields directly.
			PackageName = SoundStringUtility.GetPackageFromSound(soundString);
			SoundName = SoundStringUtility.GetNameFromSound(soundString);
			Flags = Int32.Parse(SoundStringUtility.ParseStructValue(fullLine, "Flag", true));
		}

		public FlaggedSoundObject(string inPackage, string inName, int inFlags)
		{
			sPackageName = inPackage;
			sSoundName = inName;
			iFlags = inFlags;
		}

		/// <summary>
		/// Builds, for key "K", package "Pkg", sound "Snd" and flag 3, the text
		/// "K=(SoundToPlay=Sound'Pkg.Snd',Flag=3)".
		/// </summary>
		public string toString(string keyString)
		{
			// For "Footstep <foot> (sound)" use "Footstep<foot>", otherwise just use the given string
			return keyString + "=(SoundToPlay=Sound'" + PackageName + "." + SoundName + "',Flag=" + Flags + ")";
		}
		// End constructors

		// Public so it can be edited in GUI
		[DefaultValue("None")]
		public string PackageName
		{
			get { return sPackageName; }
			// Every assignment is mirrored into the shared LastGoodSound, so the next
			// default-constructed object starts with this name.
			set { sPackageName = value; LastGoodSound.sPackageName = sPackageName; }
		}

		[DefaultValue("None")]
		public string SoundName
		{
			get { return sSoundName; }
			set { sSoundName = value; LastGoodSound.sSoundName = sSoundName; }
		}

		[DefaultValue(0)]
		public int Flags
		{
			get { return iFlags; }
			// Unlike the name setters, the flag is not copied into LastGoodSound.
			set { iFlags = value; }
		}

		/// <summary>
		/// Shared by all instances and written by the name setters of any instance.
		/// </summary>
		public static FlaggedSoundObject LastGoodSound = new FlaggedSoundObject();
	}


	/// <summary>
	/// Summary description for FlaggedSoundCollectionPropertyDescriptor.
	/// </summary>
	public class FlaggedSoundCollectionPropertyDescriptor : PropertyDescriptor
	{
		private FlaggedSoundCollection collection = null;
		private int index = -1;

		/// <summary>
		/// The descriptor keeps only the collection and an index, so the index must still be in
		/// range whenever any getter below reads the entry.
		/// </summary>
		public FlaggedSoundCollectionPropertyDescriptor(FlaggedSoundCollection coll, int idx)
			: base("#" + idx.ToString(), null)
		{
			this.collection = coll;
			this.index = idx;
		}

		public override AttributeCollection Attributes
		{
			get
			{
				// No attributes are reported for the per-item property.
				return new AttributeCollection(null);
			}
		}

		public override bool CanResetValue(object component)
		{
			return true;
		}

		public override Type ComponentType
		{
			get
			{
				return this.collection.GetType();
			}
		}

		public override string DisplayName
		{
			get
			{
				FlaggedSoundObject fso=this.collection[index];
				// Shows an entry as, for example, "Pkg Snd 3".
				return fso.PackageName + " " + fso.SoundName + " " + fso.Flags;
			}
		}

		public override string Description
		{
			get
			{
				FlaggedSoundObject fso=this.collection[index];
				// Gives the same fields separated by commas, for example "Pkg,Snd,3".
				StringBuilder sb=new StringBuilder();
				sb.Append(fso.PackageName);
				sb.Append(",");
				sb.Append(fso.SoundName);
				sb.Append(",");
				sb.Append(fso.Flags);

				return sb.ToString();
			}
		}

		public override object GetValue(object component)
		{
			return this.collection[index];
		}

		public override bool IsReadOnly
		{
			get
			{
				return true;
			}
		}

		public override string Name
		{
			get
			{
				return "#" + this.index.ToString();
			}
		}

		public override Type PropertyType
		{
			get
			{
				// Reports the runtime type of the stored item, so the grid uses the
				// FlaggedSoundObject type converter.
				return this.collection[index].GetType();
			}
		}

		public override void ResetValue(object component)
		{
		}

		public override bool ShouldSerializeValue(object component)
		{
			return true;
		}

		/// <summary>
		/// Left empty; the descriptor reports itself read-only, so the grid does not use it to
		/// assign a new item.
		/// </summary>
		public override void SetValue(object component, object value)
		{
		}
	}


	/// <summary>
	/// Summary description for FlaggedSoundCollection.
	/// </summary>
	public class FlaggedSoundCollection : CollectionBase, ICustomTypeDescriptor
	{
		public void Add(FlaggedSoundObject fso)
		{
			this.List.Add(fso);
		}

		public void Remove(FlaggedSoundObject fso)
		{
			this.List.Remove(fso);
		}

		public FlaggedSoundObject this[int index]
		{
			get
			{
				// The cast is valid because Add accepts only FlaggedSoundObject.
				return (FlaggedSoundObject)this.List[index];
			}
		}

		#region ICustomTypeDescriptor Members

		public string GetClassName()
		{
			// Each ICustomTypeDescriptor member passes true for noCustomTypeDesc, so
			// TypeDescriptor uses the default reflection-based description instead of calling back
			// into this class.
			return TypeDescriptor.GetClassName(this, true);
		}

		public AttributeCollection GetAttributes()
		{
			return TypeDescriptor.GetAttributes(this, true);
		}

		public string GetComponentName()
		{
			return TypeDescriptor.GetComponentName(this, true);
		}

		public TypeConverter GetConverter()
		{
			return TypeDescriptor.GetConverter(this, true);
		}

		public EventDescriptor GetDefaultEvent()
		{
			return TypeDescriptor.GetDefaultEvent(this, true);
		}

		public PropertyDescriptor GetDefaultProperty()
		{
			return TypeDescriptor.GetDefaultProperty(this, true);
		}

		public object GetEditor(Type editorBaseType)
		{
			return TypeDescriptor.GetEditor(this, editorBaseType, true);
		}

		public EventDescriptorCollection GetEvents(Attribute[] attributes)
		{
			return TypeDescriptor.GetEvents(this, attributes, true);
		}

		public EventDescriptorCollection GetEvents()
		{
			return TypeDescriptor.GetEvents(this, true);
		}

		public object GetPropertyOwner(PropertyDescriptor pd)
		{
			// The collection owns every per-item descriptor, matching ComponentType in the
			// descriptor class.
			return this;
		}

		public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
		{
			// The attribute filter is ignored; every item is listed.
			return this.GetProperties();
		}

		/// <summary>
		/// Descriptors are rebuilt on every call, one per current item, so adding or removing
		/// sounds changes the listed properties the next time the grid asks.
		/// </summary>
		public PropertyDescriptorCollection GetProperties()
		{
			// Create a collection object to hold property descriptors
			PropertyDescriptorCollection pds = new PropertyDescriptorCollection(null);

			// Iterate the list of sounds
			for (int i = 0; i < this.List.Count; i++)
			{
				// Create a property descriptor for the sound item and add to the property descriptor collection
				pds.Add(new FlaggedSoundCollectionPropertyDescriptor(this, i));
			}
			// return the property descriptor collection
			return pds;
		}

		#endregion

	}


	/// <summary>
	/// Summary description for FormAddSpecification.
	/// </summary>
	public class FormAddSpecification : Form
	{
		private Panel pnl_add_spec;
		private Panel pnl_add_spec_sub;
		public ListBox lst_spec;
		private Panel pnl_add_spec_buttons;
		private Panel pnl_cancel;
		internal Button cmd_cancel;
		private Panel pnl_add_selected;
		internal Button cmd_add;
		/// <summary>
		/// Set by the Add and Cancel handlers before the form hides, so the caller can read which
		/// button ended the dialog.
		/// </summary>
		public bool result_add;
		private System.ComponentModel.Container components = null;

		public FormAddSpecification()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.pnl_add_spec = new System.Windows.Forms.Panel();
			this.pnl_add_spec_sub = new System.Windows.Forms.Panel();
			this.lst_spec = new System.Windows.Forms.ListBox();
			this.pnl_add_spec_buttons = new System.Windows.Forms.Panel();
			this.pnl_cancel = new System.Windows.Forms.Panel();
			this.cmd_cancel = new System.Windows.Forms.Button();
			this.pnl_add_selected = new System.Windows.Forms.Panel();
			this.cmd_add = new System.Windows.Forms.Button();
			this.pnl_add_spec.SuspendLayout();
			this.pnl_add_spec_sub.SuspendLayout();
			this.pnl_add_spec_buttons.SuspendLayout();
			this.pnl_cancel.SuspendLayout();
			this.pnl_add_selected.SuspendLayout();
			this.SuspendLayout();
			//
			// pnl_add_spec
			//
			this.pnl_add_spec.Controls.Add(this.pnl_add_spec_sub);
			this.pnl_add_spec.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnl_add_spec.Location = new System.Drawing.Point(0, 0);
			this.pnl_add_spec.Name = "pnl_add_spec";
			this.pnl_add_spec.Size = new System.Drawing.Size(346, 552);
			this.pnl_add_spec.TabIndex = 16;
			//
			// pnl_add_spec_sub
			//
			this.pnl_add_spec_sub.Controls.Add(this.lst_spec);
			this.pnl_add_spec_sub.Controls.Add(this.pnl_add_spec_buttons);
			this.pnl_add_spec_sub.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnl_add_spec_sub.DockPadding.All = 10;
			this.pnl_add_spec_sub.Location = new System.Drawing.Point(0, 0);
			this.pnl_add_spec_sub.Name = "pnl_add_spec_sub";
			this.pnl_add_spec_sub.Size = new System.Drawing.Size(346, 552);
			this.pnl_add_spec_sub.TabIndex = 2;
			//
			// lst_spec
			//
			this.lst_spec.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lst_spec.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lst_spec.Location = new System.Drawing.Point(10, 10);
			this.lst_spec.Name = "lst_spec";
			this.lst_spec.Size = new System.Drawing.Size(326, 498);
			this.lst_spec.Sorted = true;
			this.lst_spec.TabIndex = 2;
			this.lst_spec.SelectedIndexChanged += new System.EventHandler(this.lst_spec_SelectedIndexChanged);
			//
			// pnl_add_spec_buttons
			//
			this.pnl_add_spec_buttons.Controls.Add(this.pnl_cancel);
			this.pnl_add_spec_buttons.Controls.Add(this.pnl_add_selected);
			this.pnl_add_spec_buttons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnl_add_spec_buttons.Location = new System.Drawing.Point(10, 510);
			this.pnl_add_spec_buttons.Name = "pnl_add_spec_buttons";
			this.pnl_add_spec_buttons.Size = new System.Drawing.Size(326, 32);
			this.pnl_add_spec_buttons.TabIndex = 1;
			//
			// pnl_cancel
			//
			this.pnl_cancel.Controls.Add(this.cmd_cancel);
			this.pnl_cancel.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnl_cancel.DockPadding.All = 5;
			this.pnl_cancel.Location = new System.Drawing.Point(186, 0);
			this.pnl_cancel.Name = "pnl_cancel";
			this.pnl_cancel.Size = new System.Drawing.Size(72, 32);
			this.pnl_cancel.TabIndex = 14;
			//
			// cmd_cancel
			//
			this.cmd_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmd_cancel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cmd_cancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmd_cancel.Location = new System.Drawing.Point(5, 5);
			this.cmd_cancel.Name = "cmd_cancel";
			this.cmd_cancel.Size = new System.Drawing.Size(62, 22);
			this.cmd_cancel.TabIndex = 11;
			this.cmd_cancel.Text = "Cancel";
			//
			// pnl_add_selected
			//
			this.pnl_add_selected.Controls.Add(this.cmd_add);
			this.pnl_add_selected.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnl_add_selected.DockPadding.Bottom = 5;
			this.pnl_add_selected.DockPadding.Left = 5;
			this.pnl_add_selected.DockPadding.Top = 5;
			this.pnl_add_selected.Location = new System.Drawing.Point(258, 0);
			this.pnl_add_selected.Name = "pnl_add_selected";
			this.pnl_add_selected.Size = new System.Drawing.Size(68, 32);
			this.pnl_add_selected.TabIndex = 13;
			//
			// cmd_add
			//
			this.cmd_add.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.cmd_add.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cmd_add.Enabled = false;
			this.cmd_add.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmd_add.Location = new System.Drawing.Point(5, 5);
			this.cmd_add.Name = "cmd_add";
			this.cmd_add.Size = new System.Drawing.Size(63, 22);
			this.cmd_add.TabIndex = 11;
			this.cmd_add.Text = "Add";
			this.cmd_add.Click += new System.EventHandler(this.cmd_add_Click);
			this.cmd_cancel.Click += new System.EventHandler(this.cmd_cancel_Click);
			//
			// FormAddSpecification
			//
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(346, 552);
			this.ControlBox = false;
			this.Controls.Add(this.pnl_add_spec);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormAddSpecification";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Add Effect Specification";
			this.pnl_add_spec.ResumeLayout(false);
			this.pnl_add_spec_sub.ResumeLayout(false);
			this.pnl_add_spec_buttons.ResumeLayout(false);
			this.pnl_cancel.ResumeLayout(false);
			this.pnl_add_selected.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void cmd_add_Click(object sender, System.EventArgs e)
		{
			// The button's DialogResult is also OK, so a modal ShowDialog call returns OK as well.
			result_add=true;
			this.Hide();
		}

		private void cmd_cancel_Click(object sender, System.EventArgs e)
		{
			result_add=false;
			this.Hide();
		}

		private void lst_spec_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// SelectedIndex is -1 when nothing is selected, which keeps Add disabled until the
			// user picks an entry.
			cmd_add.Enabled = lst_spec.SelectedIndex>=0;
		}
	}
}
