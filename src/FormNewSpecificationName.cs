/*
 * Dialog that asks for the name and class of a new specification. The caller sets subsystem before
 * showing it; each time it becomes visible, the class list is rebuilt for that subsystem and the
 * name box is cleared. OK or Cancel records the choice in result_new and hides the form, after
 * which the caller reads txt_new_name and GetSpecificationClassName.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace PelreVia
{
	/// <summary>
	/// Summary description for FormNewSpecificationName.
	/// </summary>
	public class FormNewSpecificationName : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel pnl_add_spec_buttons;
		private System.Windows.Forms.Panel pnl_cancel;
		private System.Windows.Forms.Panel pnl_add_selected;
		private System.Windows.Forms.Panel pnl_name;
		private System.Windows.Forms.Label lbl_choose_name;
		public System.Windows.Forms.TextBox txt_new_name;
		private System.Windows.Forms.ComboBox cbo_specification_type;
		internal System.Windows.Forms.Button cmd_cancel;
		private System.Windows.Forms.Panel pnl_class;
		private System.Windows.Forms.Label lbl_class_name;
		internal System.Windows.Forms.Button cmd_ok;
		
		/// <summary>
		/// Compared with "visual" when the form is shown; any other value, null included, offers
		/// the sound specification types.
		/// </summary>
		public string subsystem;
		
		/// <summary>
		/// True after OK, false after Cancel; Enter and Escape reach the same handlers through
		/// AcceptButton and CancelButton.
		/// </summary>
		public bool result_new;
	
		public string GetSpecificationClassName()
		{
			return (string)this.cbo_specification_type.SelectedItem;
		}
		
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FormNewSpecificationName()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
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
			this.pnl_add_spec_buttons = new System.Windows.Forms.Panel();
			this.pnl_cancel = new System.Windows.Forms.Panel();
			this.cmd_cancel = new System.Windows.Forms.Button();
			this.pnl_add_selected = new System.Windows.Forms.Panel();
			this.cmd_ok = new System.Windows.Forms.Button();
			this.pnl_name = new System.Windows.Forms.Panel();
			this.txt_new_name = new System.Windows.Forms.TextBox();
			this.lbl_choose_name = new System.Windows.Forms.Label();
			this.pnl_class = new System.Windows.Forms.Panel();
			this.cbo_specification_type = new System.Windows.Forms.ComboBox();
			this.lbl_class_name = new System.Windows.Forms.Label();
			this.pnl_add_spec_buttons.SuspendLayout();
			this.pnl_cancel.SuspendLayout();
			this.pnl_add_selected.SuspendLayout();
			this.pnl_name.SuspendLayout();
			this.pnl_class.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnl_add_spec_buttons
			// 
			this.pnl_add_spec_buttons.Controls.Add(this.pnl_cancel);
			this.pnl_add_spec_buttons.Controls.Add(this.pnl_add_selected);
			this.pnl_add_spec_buttons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnl_add_spec_buttons.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.pnl_add_spec_buttons.Location = new System.Drawing.Point(10, 70);
			this.pnl_add_spec_buttons.Name = "pnl_add_spec_buttons";
			this.pnl_add_spec_buttons.Size = new System.Drawing.Size(500, 32);
			this.pnl_add_spec_buttons.TabIndex = 2;
			// 
			// pnl_cancel
			// 
			this.pnl_cancel.Controls.Add(this.cmd_cancel);
			this.pnl_cancel.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnl_cancel.DockPadding.All = 5;
			this.pnl_cancel.Location = new System.Drawing.Point(360, 0);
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
			this.pnl_add_selected.Controls.Add(this.cmd_ok);
			this.pnl_add_selected.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnl_add_selected.DockPadding.Bottom = 5;
			this.pnl_add_selected.DockPadding.Left = 5;
			this.pnl_add_selected.DockPadding.Top = 5;
			this.pnl_add_selected.Location = new System.Drawing.Point(432, 0);
			this.pnl_add_selected.Name = "pnl_add_selected";
			this.pnl_add_selected.Size = new System.Drawing.Size(68, 32);
			this.pnl_add_selected.TabIndex = 13;
			// 
			// cmd_ok
			// 
			this.cmd_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.cmd_ok.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cmd_ok.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmd_ok.Location = new System.Drawing.Point(5, 5);
			this.cmd_ok.Name = "cmd_ok";
			this.cmd_ok.Size = new System.Drawing.Size(63, 22);
			this.cmd_ok.TabIndex = 11;
			this.cmd_ok.Text = "OK";
			this.cmd_ok.Click += new System.EventHandler(this.cmd_ok_Click);
			this.cmd_cancel.Click += new System.EventHandler(this.cmd_cancel_Click);
			// 
			// pnl_name
			// 
			this.pnl_name.Controls.Add(this.txt_new_name);
			this.pnl_name.Controls.Add(this.lbl_choose_name);
			this.pnl_name.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnl_name.DockPadding.Bottom = 5;
			this.pnl_name.DockPadding.Top = 5;
			this.pnl_name.Location = new System.Drawing.Point(10, 38);
			this.pnl_name.Name = "pnl_name";
			this.pnl_name.Size = new System.Drawing.Size(500, 32);
			this.pnl_name.TabIndex = 6;
			// 
			// txt_new_name
			// 
			this.txt_new_name.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txt_new_name.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txt_new_name.Location = new System.Drawing.Point(40, 5);
			this.txt_new_name.Name = "txt_new_name";
			this.txt_new_name.Size = new System.Drawing.Size(460, 21);
			this.txt_new_name.TabIndex = 1;
			this.txt_new_name.Text = "";
			// 
			// lbl_choose_name
			// 
			this.lbl_choose_name.Dock = System.Windows.Forms.DockStyle.Left;
			this.lbl_choose_name.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl_choose_name.Location = new System.Drawing.Point(0, 5);
			this.lbl_choose_name.Name = "lbl_choose_name";
			this.lbl_choose_name.Size = new System.Drawing.Size(40, 22);
			this.lbl_choose_name.TabIndex = 6;
			this.lbl_choose_name.Text = "Name:";
			// 
			// pnl_class
			// 
			this.pnl_class.Controls.Add(this.cbo_specification_type);
			this.pnl_class.Controls.Add(this.lbl_class_name);
			this.pnl_class.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnl_class.DockPadding.Bottom = 5;
			this.pnl_class.DockPadding.Top = 5;
			this.pnl_class.Location = new System.Drawing.Point(10, 6);
			this.pnl_class.Name = "pnl_class";
			this.pnl_class.Size = new System.Drawing.Size(500, 32);
			this.pnl_class.TabIndex = 7;
			// 
			// cbo_specification_type
			// 
			this.cbo_specification_type.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cbo_specification_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbo_specification_type.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbo_specification_type.Location = new System.Drawing.Point(40, 5);
			this.cbo_specification_type.Name = "cbo_specification_type";
			this.cbo_specification_type.Size = new System.Drawing.Size(460, 21);
			this.cbo_specification_type.TabIndex = 4;
			// 
			// lbl_class_name
			// 
			this.lbl_class_name.Dock = System.Windows.Forms.DockStyle.Left;
			this.lbl_class_name.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl_class_name.Location = new System.Drawing.Point(0, 5);
			this.lbl_class_name.Name = "lbl_class_name";
			this.lbl_class_name.Size = new System.Drawing.Size(40, 22);
			this.lbl_class_name.TabIndex = 5;
			this.lbl_class_name.Text = "Class:";
			// 
			// FormNewSpecificationName
			// 
			this.AcceptButton = this.cmd_ok;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.CancelButton = this.cmd_cancel;
			this.ClientSize = new System.Drawing.Size(520, 112);
			this.ControlBox = false;
			this.Controls.Add(this.pnl_class);
			this.Controls.Add(this.pnl_name);
			this.Controls.Add(this.pnl_add_spec_buttons);
			this.DockPadding.All = 10;
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormNewSpecificationName";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Create a new Specification";
			this.VisibleChanged += new System.EventHandler(this.FormNewSpecificationName_VisibleChanged);
			this.pnl_add_spec_buttons.ResumeLayout(false);
			this.pnl_cancel.ResumeLayout(false);
			this.pnl_add_selected.ResumeLayout(false);
			this.pnl_name.ResumeLayout(false);
			this.pnl_class.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		
		private void cmd_ok_Click(object sender, System.EventArgs e)
		{
			this.result_new = true;
			// Hides instead of closing, so the same instance, with its name and selection, can be
			// read and shown again.
			this.Hide();
		}

		private void cmd_cancel_Click(object sender, System.EventArgs e)
		{
			this.result_new = false;
			this.Hide();
		}
		
		
		/// <summary>
		/// Runs every time the form is shown, not just the first time, but not when it is only
		/// activated again. Each time, the type list is rebuilt and the name box is cleared.
		/// </summary>
		private void FormNewSpecificationName_VisibleChanged(object sender, System.EventArgs e)
		{
			if (!this.Visible) return;
			this.cbo_specification_type.Items.Clear();
			
			if (this.subsystem == "visual")
			{
				this.cbo_specification_type.Items.Add("IGVisualEffectsSubsystem.VisualEffectSpecification");
				// With a single entry there is nothing to choose, so the list is locked.
				this.cbo_specification_type.Enabled = false;
			}
			else
			{
				this.cbo_specification_type.Items.Add("IGSoundEffectsSubsystem.NormalSoundEffectSpecification");
				this.cbo_specification_type.Items.Add("IGSoundEffectsSubsystem.StreamSoundEffectSpecification");
				this.cbo_specification_type.Enabled = true;
			}
			
			// Selecting index 0 means GetSpecificationClassName returns a type, not null, once the
			// form has been shown.
			this.cbo_specification_type.SelectedIndex = 0;
			this.txt_new_name.Text = "";			
		}
	}//class
}
