using System;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace PelreVia
{
	public partial class FormMain : System.Windows.Forms.Form
	{
		///////////////////////////////////////////////////////////////////////
		// BEGIN: Designer Code
		///////////////////////////////////////////////////////////////////////

		#region Windows Form Designer generated code
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.status_bar = new System.Windows.Forms.StatusBar();
			this.sb_user = new System.Windows.Forms.StatusBarPanel();
			this.sb_debug = new System.Windows.Forms.StatusBarPanel();
			this.menu_main = new System.Windows.Forms.MainMenu();
			this.menu_file = new System.Windows.Forms.MenuItem();
			this.menu_file_save = new System.Windows.Forms.MenuItem();
			this.menu_file_revert = new System.Windows.Forms.MenuItem();
			this.menu_file_separator0 = new System.Windows.Forms.MenuItem();
			this.menu_file_exit = new System.Windows.Forms.MenuItem();
			this.pnl_main = new System.Windows.Forms.Panel();
			this.lst_main = new System.Windows.Forms.ListView();
			this.col_responses = new System.Windows.Forms.ColumnHeader();
			this.col_visual_specs = new System.Windows.Forms.ColumnHeader();
			this.col_sound_specs = new System.Windows.Forms.ColumnHeader();
			this.grp_filter = new System.Windows.Forms.GroupBox();
			this.pnl_filter_contains = new System.Windows.Forms.Panel();
			this.txt_filter_contains = new System.Windows.Forms.TextBox();
			this.lbl_filter_contains = new System.Windows.Forms.Label();
			this.cmd_refresh = new System.Windows.Forms.Button();
			this.pnl_filter_subsystem = new System.Windows.Forms.Panel();
			this.cbo_filter_subsystem = new System.Windows.Forms.ComboBox();
			this.lbl_filter_subsystem = new System.Windows.Forms.Label();
			this.pnl_subsystem = new System.Windows.Forms.Panel();
			this.pnl_event_response = new System.Windows.Forms.Panel();
			this.grp_event_response = new System.Windows.Forms.GroupBox();
			this.pnl_event_response_data = new System.Windows.Forms.Panel();
			this.pnl_effect_specs_accent = new System.Windows.Forms.Panel();
			this.grp_effect_specs = new System.Windows.Forms.GroupBox();
			this.lst_effect_specifications = new System.Windows.Forms.ListView();
			this.col_effect_specification = new System.Windows.Forms.ColumnHeader();
			this.col_chance = new System.Windows.Forms.ColumnHeader();
			this.pnl_effect_specs_buttons = new System.Windows.Forms.Panel();
			this.pnl_duplicate_spec = new System.Windows.Forms.Panel();
			this.cmd_duplicate_spec = new System.Windows.Forms.Button();
			this.pnl_new_spec = new System.Windows.Forms.Panel();
			this.cmd_new_spec = new System.Windows.Forms.Button();
			this.pnl_spec_remove = new System.Windows.Forms.Panel();
			this.cmd_spec_remove = new System.Windows.Forms.Button();
			this.pnl_spec_add = new System.Windows.Forms.Panel();
			this.cmd_spec_add = new System.Windows.Forms.Button();
			this.pnl_modify_chance = new System.Windows.Forms.Panel();
			this.lbl_modify_chance = new System.Windows.Forms.Label();
			this.txt_chance = new System.Windows.Forms.TextBox();
			this.pnl_total_chance = new System.Windows.Forms.Panel();
			this.lbl_total_chance = new System.Windows.Forms.Label();
			this.txt_total_chance = new System.Windows.Forms.TextBox();
			this.pnl_contexts_accent = new System.Windows.Forms.Panel();
			this.grp_contexts = new System.Windows.Forms.GroupBox();
			this.lst_contexts = new System.Windows.Forms.ListView();
			this.col_contexts = new System.Windows.Forms.ColumnHeader();
			this.pnl_remove_context_controls = new System.Windows.Forms.Panel();
			this.pnl_remove_context_button = new System.Windows.Forms.Panel();
			this.cmd_remove_context = new System.Windows.Forms.Button();
			this.pnl_add_context_controls = new System.Windows.Forms.Panel();
			this.cbo_context = new System.Windows.Forms.ComboBox();
			this.pnl_add_context_button = new System.Windows.Forms.Panel();
			this.cmd_add_context = new System.Windows.Forms.Button();
			this.pnl_target_class = new System.Windows.Forms.Panel();
			this.txt_target_class = new System.Windows.Forms.TextBox();
			this.lbl_target_class = new System.Windows.Forms.Label();
			this.pnl_tag_suffix = new System.Windows.Forms.Panel();
			this.pnl_suffix = new System.Windows.Forms.Panel();
			this.txt_suffix = new System.Windows.Forms.TextBox();
			this.lbl_suffix = new System.Windows.Forms.Label();
			this.pnl_tag = new System.Windows.Forms.Panel();
			this.txt_tag = new System.Windows.Forms.TextBox();
			this.lbl_tag = new System.Windows.Forms.Label();
			this.pnl_static_mesh = new System.Windows.Forms.Panel();
			this.txt_static_mesh = new System.Windows.Forms.TextBox();
			this.lbl_static_mesh = new System.Windows.Forms.Label();
			this.pnl_event = new System.Windows.Forms.Panel();
			this.cbo_event = new System.Windows.Forms.ComboBox();
			this.cmd_sort_events = new System.Windows.Forms.Button();
			this.lbl_event = new System.Windows.Forms.Label();
			this.pnl_source_class = new System.Windows.Forms.Panel();
			this.txt_source_class = new System.Windows.Forms.TextBox();
			this.lbl_source_class = new System.Windows.Forms.Label();
			this.pnl_event_response_buttons = new System.Windows.Forms.Panel();
			this.pnl_delete = new System.Windows.Forms.Panel();
			this.cmd_delete = new System.Windows.Forms.Button();
			this.pnl_new = new System.Windows.Forms.Panel();
			this.cmd_new_response = new System.Windows.Forms.Button();
			this.pnl_event_response_name = new System.Windows.Forms.Panel();
			this.txt_event_response_name = new System.Windows.Forms.TextBox();
			this.lbl_event_response_name = new System.Windows.Forms.Label();
			this.pnl_effect_spec = new System.Windows.Forms.Panel();
			this.pnl_effect_spec_subsys = new System.Windows.Forms.Panel();
			this.pnl_spec_details = new System.Windows.Forms.Panel();
			this.grp_visual_effect_spec = new System.Windows.Forms.GroupBox();
			this.pnl_materials = new System.Windows.Forms.Panel();
			this.lst_materials = new System.Windows.Forms.ListView();
			this.col_material = new System.Windows.Forms.ColumnHeader();
			this.col_effect_class = new System.Windows.Forms.ColumnHeader();
			this.pnl_remove_material_buttons = new System.Windows.Forms.Panel();
			this.pnl_remove_material = new System.Windows.Forms.Panel();
			this.cmd_remove_material = new System.Windows.Forms.Button();
			this.pnl_new_material = new System.Windows.Forms.Panel();
			this.cbo_new_material = new System.Windows.Forms.ComboBox();
			this.txt_new_effect_class = new System.Windows.Forms.TextBox();
			this.pnl_add_material = new System.Windows.Forms.Panel();
			this.cmd_add_material = new System.Windows.Forms.Button();
			this.grp_sound_effect_spec = new System.Windows.Forms.GroupBox();
			this.pnl_sound_spec_data = new System.Windows.Forms.Panel();
			this.prp_specification = new System.Windows.Forms.PropertyGrid();
			this.grp_effect_spec_common = new System.Windows.Forms.GroupBox();
			this.pnl_spec_buttons = new System.Windows.Forms.Panel();
			this.pnl_delete_spec = new System.Windows.Forms.Panel();
			this.cmd_delete_spec = new System.Windows.Forms.Button();
			this.pnl_attach_to_source = new System.Windows.Forms.Panel();
			this.chk_attach_to_source = new System.Windows.Forms.CheckBox();
			this.pnl_attachment_bone = new System.Windows.Forms.Panel();
			this.txt_attachment_bone = new System.Windows.Forms.TextBox();
			this.lbl_attachment_bone = new System.Windows.Forms.Label();
			this.pnl_location_offset = new System.Windows.Forms.Panel();
			this.pnl_loc_offset_struct = new System.Windows.Forms.Panel();
			this.txt_z = new System.Windows.Forms.TextBox();
			this.lbl_z = new System.Windows.Forms.Label();
			this.txt_y = new System.Windows.Forms.TextBox();
			this.lbl_y = new System.Windows.Forms.Label();
			this.txt_x = new System.Windows.Forms.TextBox();
			this.lbl_x = new System.Windows.Forms.Label();
			this.lbl_location_offset = new System.Windows.Forms.Label();
			this.pnl_rotation_offset = new System.Windows.Forms.Panel();
			this.pnl_rotation_offset_struct = new System.Windows.Forms.Panel();
			this.txt_yaw = new System.Windows.Forms.TextBox();
			this.lbl_yaw = new System.Windows.Forms.Label();
			this.txt_pitch = new System.Windows.Forms.TextBox();
			this.lbl_pitch = new System.Windows.Forms.Label();
			this.txt_roll = new System.Windows.Forms.TextBox();
			this.lbl_roll = new System.Windows.Forms.Label();
			this.lbl_rotation_offset = new System.Windows.Forms.Label();
			this.pnl_effect_spec_name = new System.Windows.Forms.Panel();
			this.txt_effect_spec_name = new System.Windows.Forms.TextBox();
			this.lbl_effect_spec_name = new System.Windows.Forms.Label();
			this.tab_subsystem = new System.Windows.Forms.TabControl();
			this.page_visual_effects = new System.Windows.Forms.TabPage();
			this.page_sound_effects = new System.Windows.Forms.TabPage();
			this.lbl_sound_tip = new System.Windows.Forms.Label();
			this.col_streams = new System.Windows.Forms.ColumnHeader();
			this.lst_streams = new System.Windows.Forms.ListView();
			this.col_sounds = new System.Windows.Forms.ColumnHeader();
			this.lst_sounds = new System.Windows.Forms.ListView();
			this.col_flag_sound = new System.Windows.Forms.ColumnHeader();
			this.col_flag = new System.Windows.Forms.ColumnHeader();
			this.lst_flag_sounds = new System.Windows.Forms.ListView();
			this.lbl_flag_sounds = new System.Windows.Forms.Label();
			this.pnl_precache = new System.Windows.Forms.Panel();
			this.chk_precache = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.sb_user)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sb_debug)).BeginInit();
			this.pnl_main.SuspendLayout();
			this.grp_filter.SuspendLayout();
			this.pnl_filter_contains.SuspendLayout();
			this.pnl_filter_subsystem.SuspendLayout();
			this.pnl_subsystem.SuspendLayout();
			this.pnl_event_response.SuspendLayout();
			this.grp_event_response.SuspendLayout();
			this.pnl_event_response_data.SuspendLayout();
			this.pnl_effect_specs_accent.SuspendLayout();
			this.grp_effect_specs.SuspendLayout();
			this.pnl_effect_specs_buttons.SuspendLayout();
			this.pnl_duplicate_spec.SuspendLayout();
			this.pnl_new_spec.SuspendLayout();
			this.pnl_spec_remove.SuspendLayout();
			this.pnl_spec_add.SuspendLayout();
			this.pnl_modify_chance.SuspendLayout();
			this.pnl_total_chance.SuspendLayout();
			this.pnl_contexts_accent.SuspendLayout();
			this.grp_contexts.SuspendLayout();
			this.pnl_remove_context_controls.SuspendLayout();
			this.pnl_remove_context_button.SuspendLayout();
			this.pnl_add_context_controls.SuspendLayout();
			this.pnl_add_context_button.SuspendLayout();
			this.pnl_target_class.SuspendLayout();
			this.pnl_tag_suffix.SuspendLayout();
			this.pnl_suffix.SuspendLayout();
			this.pnl_tag.SuspendLayout();
			this.pnl_static_mesh.SuspendLayout();
			this.pnl_event.SuspendLayout();
			this.pnl_source_class.SuspendLayout();
			this.pnl_event_response_buttons.SuspendLayout();
			this.pnl_delete.SuspendLayout();
			this.pnl_new.SuspendLayout();
			this.pnl_event_response_name.SuspendLayout();
			this.pnl_effect_spec.SuspendLayout();
			this.pnl_effect_spec_subsys.SuspendLayout();
			this.pnl_spec_details.SuspendLayout();
			this.grp_visual_effect_spec.SuspendLayout();
			this.pnl_materials.SuspendLayout();
			this.pnl_remove_material_buttons.SuspendLayout();
			this.pnl_remove_material.SuspendLayout();
			this.pnl_new_material.SuspendLayout();
			this.pnl_add_material.SuspendLayout();
			this.grp_sound_effect_spec.SuspendLayout();
			this.pnl_sound_spec_data.SuspendLayout();
			this.grp_effect_spec_common.SuspendLayout();
			this.pnl_spec_buttons.SuspendLayout();
			this.pnl_delete_spec.SuspendLayout();
			this.pnl_attach_to_source.SuspendLayout();
			this.pnl_attachment_bone.SuspendLayout();
			this.pnl_location_offset.SuspendLayout();
			this.pnl_loc_offset_struct.SuspendLayout();
			this.pnl_rotation_offset.SuspendLayout();
			this.pnl_rotation_offset_struct.SuspendLayout();
			this.pnl_effect_spec_name.SuspendLayout();
			this.tab_subsystem.SuspendLayout();
			this.pnl_precache.SuspendLayout();
			this.SuspendLayout();
			// 
			// status_bar
			// 
			this.status_bar.Location = new System.Drawing.Point(0, 777);
			this.status_bar.Name = "status_bar";
			this.status_bar.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
																						  this.sb_user,
																						  this.sb_debug});
			this.status_bar.Size = new System.Drawing.Size(1208, 16);
			this.status_bar.TabIndex = 8;
			// 
			// sb_user
			// 
			this.sb_user.Text = "[Status] No Information";
			// 
			// sb_debug
			// 
			this.sb_debug.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
			this.sb_debug.Text = "[Debug] Nothing.";
			// 
			// menu_main
			// 
			this.menu_main.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menu_file});
			// 
			// menu_file
			// 
			this.menu_file.Index = 0;
			this.menu_file.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menu_file_save,
																					  this.menu_file_revert,
																					  this.menu_file_separator0,
																					  this.menu_file_exit});
			this.menu_file.Text = "File";
			// 
			// menu_file_save
			// 
			this.menu_file_save.Index = 0;
			this.menu_file_save.Text = "&Save";
			this.menu_file_save.Click += new System.EventHandler(this.menu_file_save_Click);
			// 
			// menu_file_revert
			// 
			this.menu_file_revert.Index = 1;
			this.menu_file_revert.Text = "Revert";
			this.menu_file_revert.Click += new System.EventHandler(this.menu_file_revert_Click);
			// 
			// menu_file_separator0
			// 
			this.menu_file_separator0.Index = 2;
			this.menu_file_separator0.Text = "-";
			// 
			// menu_file_exit
			// 
			this.menu_file_exit.Index = 3;
			this.menu_file_exit.Text = "E&xit";
			this.menu_file_exit.Click += new System.EventHandler(this.menu_file_exit_Click);
			// 
			// pnl_main
			// 
			this.pnl_main.Controls.AddRange(new System.Windows.Forms.Control[] {
																				   this.lst_main,
																				   this.grp_filter});
			this.pnl_main.DockPadding.Left = 5;
			this.pnl_main.DockPadding.Right = 5;
			this.pnl_main.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnl_main.Location = new System.Drawing.Point(0, 0);
			this.pnl_main.Name = "pnl_main";
			this.pnl_main.Size = new System.Drawing.Size(448, 777);
			this.pnl_main.TabIndex = 9;
			// 
			// lst_main
			// 
			this.lst_main.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																					   this.col_responses,
																					   this.col_visual_specs,
																					   this.col_sound_specs});
			this.lst_main.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lst_main.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lst_main.FullRowSelect = true;
			this.lst_main.GridLines = true;
			this.lst_main.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.lst_main.HideSelection = false;
			this.lst_main.Location = new System.Drawing.Point(5, 0);
			this.lst_main.MultiSelect = false;
			this.lst_main.Name = "lst_main";
			this.lst_main.Size = new System.Drawing.Size(438, 697);
			this.lst_main.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.lst_main.TabIndex = 0;
			this.lst_main.View = System.Windows.Forms.View.Details;
			this.lst_main.Leave += new System.EventHandler(this.lst_main_Leave);
			this.lst_main.Enter += new System.EventHandler(this.lst_main_Enter);
			this.lst_main.SelectedIndexChanged += new System.EventHandler(this.lst_main_SelectedIndexChanged);
			// 
			// col_responses
			// 
			this.col_responses.Text = "Event Responses";
			this.col_responses.Width = 310;
			// 
			// col_visual_specs
			// 
			this.col_visual_specs.Text = "Visual";
			this.col_visual_specs.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.col_visual_specs.Width = 44;
			// 
			// col_sound_specs
			// 
			this.col_sound_specs.Text = "Sound";
			this.col_sound_specs.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.col_sound_specs.Width = 44;
			// 
			// grp_filter
			// 
			this.grp_filter.Controls.AddRange(new System.Windows.Forms.Control[] {
																					 this.pnl_filter_contains,
																					 this.pnl_filter_subsystem});
			this.grp_filter.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.grp_filter.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grp_filter.Location = new System.Drawing.Point(5, 697);
			this.grp_filter.Name = "grp_filter";
			this.grp_filter.Size = new System.Drawing.Size(438, 80);
			this.grp_filter.TabIndex = 1;
			this.grp_filter.TabStop = false;
			this.grp_filter.Text = "Filter Event Responses";
			// 
			// pnl_filter_contains
			// 
			this.pnl_filter_contains.Controls.AddRange(new System.Windows.Forms.Control[] {
																							  this.txt_filter_contains,
																							  this.lbl_filter_contains,
																							  this.cmd_refresh});
			this.pnl_filter_contains.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnl_filter_contains.DockPadding.Left = 5;
			this.pnl_filter_contains.DockPadding.Right = 5;
			this.pnl_filter_contains.Location = new System.Drawing.Point(3, 48);
			this.pnl_filter_contains.Name = "pnl_filter_contains";
			this.pnl_filter_contains.Size = new System.Drawing.Size(432, 24);
			this.pnl_filter_contains.TabIndex = 5;
			// 
			// txt_filter_contains
			// 
			this.txt_filter_contains.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txt_filter_contains.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txt_filter_contains.Location = new System.Drawing.Point(104, 0);
			this.txt_filter_contains.Name = "txt_filter_contains";
			this.txt_filter_contains.Size = new System.Drawing.Size(267, 21);
			this.txt_filter_contains.TabIndex = 0;
			this.txt_filter_contains.Text = "";
			// 
			// lbl_filter_contains
			// 
			this.lbl_filter_contains.Dock = System.Windows.Forms.DockStyle.Left;
			this.lbl_filter_contains.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl_filter_contains.Location = new System.Drawing.Point(5, 0);
			this.lbl_filter_contains.Name = "lbl_filter_contains";
			this.lbl_filter_contains.Size = new System.Drawing.Size(99, 24);
			this.lbl_filter_contains.TabIndex = 1;
			this.lbl_filter_contains.Text = "Contains Text";
			this.lbl_filter_contains.TextAlign = System.Drawing.ContentAlignment.BottomRight;
			// 
			// cmd_refresh
			// 
			this.cmd_refresh.Dock = System.Windows.Forms.DockStyle.Right;
			this.cmd_refresh.Location = new System.Drawing.Point(371, 0);
			this.cmd_refresh.Name = "cmd_refresh";
			this.cmd_refresh.Size = new System.Drawing.Size(56, 24);
			this.cmd_refresh.TabIndex = 7;
			this.cmd_refresh.Text = "Refresh";
			this.cmd_refresh.Click += new System.EventHandler(this.cmd_refresh_Click);
			// 
			// pnl_filter_subsystem
			// 
			this.pnl_filter_subsystem.Controls.AddRange(new System.Windows.Forms.Control[] {
																							   this.cbo_filter_subsystem,
																							   this.lbl_filter_subsystem});
			this.pnl_filter_subsystem.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnl_filter_subsystem.DockPadding.Left = 5;
			this.pnl_filter_subsystem.DockPadding.Right = 5;
			this.pnl_filter_subsystem.Location = new System.Drawing.Point(3, 17);
			this.pnl_filter_subsystem.Name = "pnl_filter_subsystem";
			this.pnl_filter_subsystem.Size = new System.Drawing.Size(432, 31);
			this.pnl_filter_subsystem.TabIndex = 4;
			// 
			// cbo_filter_subsystem
			// 
			this.cbo_filter_subsystem.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.cbo_filter_subsystem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbo_filter_subsystem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbo_filter_subsystem.Items.AddRange(new object[] {
																	  "(All)",
																	  "Visual",
																	  "Sound"});
			this.cbo_filter_subsystem.Location = new System.Drawing.Point(104, 10);
			this.cbo_filter_subsystem.Name = "cbo_filter_subsystem";
			this.cbo_filter_subsystem.Size = new System.Drawing.Size(323, 21);
			this.cbo_filter_subsystem.TabIndex = 6;
			this.cbo_filter_subsystem.SelectedIndexChanged += new System.EventHandler(this.cbo_filter_subsystem_SelectedIndexChanged);
			// 
			// lbl_filter_subsystem
			// 
			this.lbl_filter_subsystem.Dock = System.Windows.Forms.DockStyle.Left;
			this.lbl_filter_subsystem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl_filter_subsystem.Location = new System.Drawing.Point(5, 0);
			this.lbl_filter_subsystem.Name = "lbl_filter_subsystem";
			this.lbl_filter_subsystem.Size = new System.Drawing.Size(99, 31);
			this.lbl_filter_subsystem.TabIndex = 0;
			this.lbl_filter_subsystem.Text = "Effects Subsystem";
			this.lbl_filter_subsystem.TextAlign = System.Drawing.ContentAlignment.BottomRight;
			// 
			// pnl_subsystem
			// 
			this.pnl_subsystem.Controls.AddRange(new System.Windows.Forms.Control[] {
																						this.pnl_event_response,
																						this.pnl_effect_spec,
																						this.tab_subsystem});
			this.pnl_subsystem.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnl_subsystem.Location = new System.Drawing.Point(448, 0);
			this.pnl_subsystem.Name = "pnl_subsystem";
			this.pnl_subsystem.Size = new System.Drawing.Size(760, 777);
			this.pnl_subsystem.TabIndex = 14;
			// 
			// pnl_event_response
			// 
			this.pnl_event_response.Controls.AddRange(new System.Windows.Forms.Control[] {
																							 this.grp_event_response});
			this.pnl_event_response.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnl_event_response.DockPadding.Left = 5;
			this.pnl_event_response.DockPadding.Right = 5;
			this.pnl_event_response.Location = new System.Drawing.Point(0, 24);
			this.pnl_event_response.Name = "pnl_event_response";
			this.pnl_event_response.Size = new System.Drawing.Size(336, 753);
			this.pnl_event_response.TabIndex = 13;
			// 
			// grp_event_response
			// 
			this.grp_event_response.Controls.AddRange(new System.Windows.Forms.Control[] {
																							 this.pnl_event_response_data,
																							 this.pnl_event_response_buttons,
																							 this.pnl_event_response_name});
			this.grp_event_response.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grp_event_response.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grp_event_response.Location = new System.Drawing.Point(5, 0);
			this.grp_event_response.Name = "grp_event_response";
			this.grp_event_response.Size = new System.Drawing.Size(326, 753);
			this.grp_event_response.TabIndex = 11;
			this.grp_event_response.TabStop = false;
			this.grp_event_response.Text = "Event Response";
			// 
			// pnl_event_response_data
			// 
			this.pnl_event_response_data.Controls.AddRange(new System.Windows.Forms.Control[] {
																								  this.pnl_effect_specs_accent,
																								  this.pnl_contexts_accent,
																								  this.pnl_target_class,
																								  this.pnl_tag_suffix,
																								  this.pnl_static_mesh,
																								  this.pnl_event,
																								  this.pnl_source_class});
			this.pnl_event_response_data.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnl_event_response_data.Enabled = false;
			this.pnl_event_response_data.Location = new System.Drawing.Point(3, 82);
			this.pnl_event_response_data.Name = "pnl_event_response_data";
			this.pnl_event_response_data.Size = new System.Drawing.Size(320, 668);
			this.pnl_event_response_data.TabIndex = 34;
			// 
			// pnl_effect_specs_accent
			// 
			this.pnl_effect_specs_accent.Controls.AddRange(new System.Windows.Forms.Control[] {
																								  this.grp_effect_specs});
			this.pnl_effect_specs_accent.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnl_effect_specs_accent.DockPadding.Bottom = 5;
			this.pnl_effect_specs_accent.DockPadding.Left = 5;
			this.pnl_effect_specs_accent.DockPadding.Right = 5;
			this.pnl_effect_specs_accent.DockPadding.Top = 5;
			this.pnl_effect_specs_accent.Location = new System.Drawing.Point(0, 424);
			this.pnl_effect_specs_accent.Name = "pnl_effect_specs_accent";
			this.pnl_effect_specs_accent.Size = new System.Drawing.Size(320, 244);
			this.pnl_effect_specs_accent.TabIndex = 46;
			// 
			// grp_effect_specs
			// 
			this.grp_effect_specs.Controls.AddRange(new System.Windows.Forms.Control[] {
																						   this.lst_effect_specifications,
																						   this.pnl_effect_specs_buttons,
																						   this.pnl_modify_chance,
																						   this.pnl_total_chance});
			this.grp_effect_specs.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grp_effect_specs.Location = new System.Drawing.Point(5, 5);
			this.grp_effect_specs.Name = "grp_effect_specs";
			this.grp_effect_specs.Size = new System.Drawing.Size(310, 234);
			this.grp_effect_specs.TabIndex = 36;
			this.grp_effect_specs.TabStop = false;
			// 
			// lst_effect_specifications
			// 
			this.lst_effect_specifications.Alignment = System.Windows.Forms.ListViewAlignment.SnapToGrid;
			this.lst_effect_specifications.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																										this.col_effect_specification,
																										this.col_chance});
			this.lst_effect_specifications.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lst_effect_specifications.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lst_effect_specifications.FullRowSelect = true;
			this.lst_effect_specifications.GridLines = true;
			this.lst_effect_specifications.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.lst_effect_specifications.HideSelection = false;
			this.lst_effect_specifications.ImeMode = System.Windows.Forms.ImeMode.On;
			this.lst_effect_specifications.LabelEdit = true;
			this.lst_effect_specifications.Location = new System.Drawing.Point(3, 17);
			this.lst_effect_specifications.MultiSelect = false;
			this.lst_effect_specifications.Name = "lst_effect_specifications";
			this.lst_effect_specifications.Size = new System.Drawing.Size(304, 134);
			this.lst_effect_specifications.TabIndex = 6;
			this.lst_effect_specifications.View = System.Windows.Forms.View.Details;
			this.lst_effect_specifications.Click += new System.EventHandler(this.lst_effect_specifications_Click);
			this.lst_effect_specifications.SelectedIndexChanged += new System.EventHandler(this.lst_effect_specifications_SelectedIndexChanged);
			// 
			// col_effect_specification
			// 
			this.col_effect_specification.Text = "Effect Specification";
			this.col_effect_specification.Width = 242;
			// 
			// col_chance
			// 
			this.col_chance.Text = "Chance";
			this.col_chance.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.col_chance.Width = 50;
			// 
			// pnl_effect_specs_buttons
			// 
			this.pnl_effect_specs_buttons.Controls.AddRange(new System.Windows.Forms.Control[] {
																								   this.pnl_duplicate_spec,
																								   this.pnl_new_spec,
																								   this.pnl_spec_remove,
																								   this.pnl_spec_add});
			this.pnl_effect_specs_buttons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnl_effect_specs_buttons.Location = new System.Drawing.Point(3, 151);
			this.pnl_effect_specs_buttons.Name = "pnl_effect_specs_buttons";
			this.pnl_effect_specs_buttons.Size = new System.Drawing.Size(304, 32);
			this.pnl_effect_specs_buttons.TabIndex = 7;
			// 
			// pnl_duplicate_spec
			// 
			this.pnl_duplicate_spec.Controls.AddRange(new System.Windows.Forms.Control[] {
																							 this.cmd_duplicate_spec});
			this.pnl_duplicate_spec.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnl_duplicate_spec.DockPadding.Bottom = 5;
			this.pnl_duplicate_spec.DockPadding.Right = 5;
			this.pnl_duplicate_spec.DockPadding.Top = 5;
			this.pnl_duplicate_spec.Location = new System.Drawing.Point(0, 0);
			this.pnl_duplicate_spec.Name = "pnl_duplicate_spec";
			this.pnl_duplicate_spec.Size = new System.Drawing.Size(72, 32);
			this.pnl_duplicate_spec.TabIndex = 15;
			// 
			// cmd_duplicate_spec
			// 
			this.cmd_duplicate_spec.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cmd_duplicate_spec.Enabled = false;
			this.cmd_duplicate_spec.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmd_duplicate_spec.Location = new System.Drawing.Point(0, 5);
			this.cmd_duplicate_spec.Name = "cmd_duplicate_spec";
			this.cmd_duplicate_spec.Size = new System.Drawing.Size(67, 22);
			this.cmd_duplicate_spec.TabIndex = 0;
			this.cmd_duplicate_spec.Text = "Duplicate";
			this.cmd_duplicate_spec.Click += new System.EventHandler(this.cmd_duplicate_spec_Click);
			// 
			// pnl_new_spec
			// 
			this.pnl_new_spec.Controls.AddRange(new System.Windows.Forms.Control[] {
																					   this.cmd_new_spec});
			this.pnl_new_spec.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnl_new_spec.DockPadding.All = 5;
			this.pnl_new_spec.Location = new System.Drawing.Point(72, 0);
			this.pnl_new_spec.Name = "pnl_new_spec";
			this.pnl_new_spec.Size = new System.Drawing.Size(80, 32);
			this.pnl_new_spec.TabIndex = 14;
			// 
			// cmd_new_spec
			// 
			this.cmd_new_spec.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cmd_new_spec.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmd_new_spec.Location = new System.Drawing.Point(5, 5);
			this.cmd_new_spec.Name = "cmd_new_spec";
			this.cmd_new_spec.Size = new System.Drawing.Size(70, 22);
			this.cmd_new_spec.TabIndex = 0;
			this.cmd_new_spec.Text = "New";
			this.cmd_new_spec.Click += new System.EventHandler(this.cmd_new_spec_Click);
			this.cmd_new_spec.Enter += new System.EventHandler(this.cmd_new_spec_Enter);
			// 
			// pnl_spec_remove
			// 
			this.pnl_spec_remove.Controls.AddRange(new System.Windows.Forms.Control[] {
																						  this.cmd_spec_remove});
			this.pnl_spec_remove.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnl_spec_remove.DockPadding.All = 5;
			this.pnl_spec_remove.Location = new System.Drawing.Point(152, 0);
			this.pnl_spec_remove.Name = "pnl_spec_remove";
			this.pnl_spec_remove.Size = new System.Drawing.Size(80, 32);
			this.pnl_spec_remove.TabIndex = 13;
			// 
			// cmd_spec_remove
			// 
			this.cmd_spec_remove.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cmd_spec_remove.Enabled = false;
			this.cmd_spec_remove.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmd_spec_remove.Location = new System.Drawing.Point(5, 5);
			this.cmd_spec_remove.Name = "cmd_spec_remove";
			this.cmd_spec_remove.Size = new System.Drawing.Size(70, 22);
			this.cmd_spec_remove.TabIndex = 0;
			this.cmd_spec_remove.Text = "Remove";
			this.cmd_spec_remove.Click += new System.EventHandler(this.cmd_spec_remove_Click);
			this.cmd_spec_remove.Enter += new System.EventHandler(this.cmd_spec_remove_Enter);
			// 
			// pnl_spec_add
			// 
			this.pnl_spec_add.Controls.AddRange(new System.Windows.Forms.Control[] {
																					   this.cmd_spec_add});
			this.pnl_spec_add.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnl_spec_add.DockPadding.Bottom = 5;
			this.pnl_spec_add.DockPadding.Left = 5;
			this.pnl_spec_add.DockPadding.Top = 5;
			this.pnl_spec_add.Location = new System.Drawing.Point(232, 0);
			this.pnl_spec_add.Name = "pnl_spec_add";
			this.pnl_spec_add.Size = new System.Drawing.Size(72, 32);
			this.pnl_spec_add.TabIndex = 12;
			// 
			// cmd_spec_add
			// 
			this.cmd_spec_add.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cmd_spec_add.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmd_spec_add.Location = new System.Drawing.Point(5, 5);
			this.cmd_spec_add.Name = "cmd_spec_add";
			this.cmd_spec_add.Size = new System.Drawing.Size(67, 22);
			this.cmd_spec_add.TabIndex = 0;
			this.cmd_spec_add.Text = "Add...";
			this.cmd_spec_add.Click += new System.EventHandler(this.cmd_spec_add_Click);
			this.cmd_spec_add.Enter += new System.EventHandler(this.cmd_spec_add_Enter);
			// 
			// pnl_modify_chance
			// 
			this.pnl_modify_chance.Controls.AddRange(new System.Windows.Forms.Control[] {
																							this.lbl_modify_chance,
																							this.txt_chance});
			this.pnl_modify_chance.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnl_modify_chance.Location = new System.Drawing.Point(3, 183);
			this.pnl_modify_chance.Name = "pnl_modify_chance";
			this.pnl_modify_chance.Size = new System.Drawing.Size(304, 24);
			this.pnl_modify_chance.TabIndex = 8;
			// 
			// lbl_modify_chance
			// 
			this.lbl_modify_chance.Dock = System.Windows.Forms.DockStyle.Right;
			this.lbl_modify_chance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl_modify_chance.Location = new System.Drawing.Point(56, 0);
			this.lbl_modify_chance.Name = "lbl_modify_chance";
			this.lbl_modify_chance.Size = new System.Drawing.Size(184, 24);
			this.lbl_modify_chance.TabIndex = 1;
			this.lbl_modify_chance.Text = "Modify Selected Chance";
			this.lbl_modify_chance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txt_chance
			// 
			this.txt_chance.Dock = System.Windows.Forms.DockStyle.Right;
			this.txt_chance.Enabled = false;
			this.txt_chance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txt_chance.Location = new System.Drawing.Point(240, 0);
			this.txt_chance.Name = "txt_chance";
			this.txt_chance.Size = new System.Drawing.Size(64, 21);
			this.txt_chance.TabIndex = 0;
			this.txt_chance.Text = "";
			this.txt_chance.TextChanged += new System.EventHandler(this.txt_chance_TextChanged);
			// 
			// pnl_total_chance
			// 
			this.pnl_total_chance.Controls.AddRange(new System.Windows.Forms.Control[] {
																						   this.lbl_total_chance,
																						   this.txt_total_chance});
			this.pnl_total_chance.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnl_total_chance.Location = new System.Drawing.Point(3, 207);
			this.pnl_total_chance.Name = "pnl_total_chance";
			this.pnl_total_chance.Size = new System.Drawing.Size(304, 24);
			this.pnl_total_chance.TabIndex = 9;
			// 
			// lbl_total_chance
			// 
			this.lbl_total_chance.Dock = System.Windows.Forms.DockStyle.Right;
			this.lbl_total_chance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl_total_chance.Location = new System.Drawing.Point(56, 0);
			this.lbl_total_chance.Name = "lbl_total_chance";
			this.lbl_total_chance.Size = new System.Drawing.Size(184, 24);
			this.lbl_total_chance.TabIndex = 0;
			this.lbl_total_chance.Text = "Total Chance:";
			this.lbl_total_chance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txt_total_chance
			// 
			this.txt_total_chance.Dock = System.Windows.Forms.DockStyle.Right;
			this.txt_total_chance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txt_total_chance.Location = new System.Drawing.Point(240, 0);
			this.txt_total_chance.Name = "txt_total_chance";
			this.txt_total_chance.ReadOnly = true;
			this.txt_total_chance.Size = new System.Drawing.Size(64, 21);
			this.txt_total_chance.TabIndex = 1;
			this.txt_total_chance.Text = "";
			// 
			// pnl_contexts_accent
			// 
			this.pnl_contexts_accent.Controls.AddRange(new System.Windows.Forms.Control[] {
																							  this.grp_contexts});
			this.pnl_contexts_accent.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnl_contexts_accent.DockPadding.Left = 5;
			this.pnl_contexts_accent.DockPadding.Right = 5;
			this.pnl_contexts_accent.DockPadding.Top = 5;
			this.pnl_contexts_accent.Location = new System.Drawing.Point(0, 232);
			this.pnl_contexts_accent.Name = "pnl_contexts_accent";
			this.pnl_contexts_accent.Size = new System.Drawing.Size(320, 192);
			this.pnl_contexts_accent.TabIndex = 45;
			// 
			// grp_contexts
			// 
			this.grp_contexts.Controls.AddRange(new System.Windows.Forms.Control[] {
																					   this.lst_contexts,
																					   this.pnl_remove_context_controls,
																					   this.pnl_add_context_controls});
			this.grp_contexts.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grp_contexts.Location = new System.Drawing.Point(5, 5);
			this.grp_contexts.Name = "grp_contexts";
			this.grp_contexts.Size = new System.Drawing.Size(310, 187);
			this.grp_contexts.TabIndex = 46;
			this.grp_contexts.TabStop = false;
			// 
			// lst_contexts
			// 
			this.lst_contexts.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																						   this.col_contexts});
			this.lst_contexts.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lst_contexts.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lst_contexts.FullRowSelect = true;
			this.lst_contexts.GridLines = true;
			this.lst_contexts.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.lst_contexts.Location = new System.Drawing.Point(3, 17);
			this.lst_contexts.MultiSelect = false;
			this.lst_contexts.Name = "lst_contexts";
			this.lst_contexts.Size = new System.Drawing.Size(304, 103);
			this.lst_contexts.TabIndex = 49;
			this.lst_contexts.View = System.Windows.Forms.View.Details;
			this.lst_contexts.SelectedIndexChanged += new System.EventHandler(this.lst_contexts_SelectedIndexChanged);
			// 
			// col_contexts
			// 
			this.col_contexts.Text = "Contexts";
			this.col_contexts.Width = 299;
			// 
			// pnl_remove_context_controls
			// 
			this.pnl_remove_context_controls.Controls.AddRange(new System.Windows.Forms.Control[] {
																									  this.pnl_remove_context_button});
			this.pnl_remove_context_controls.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnl_remove_context_controls.Location = new System.Drawing.Point(3, 120);
			this.pnl_remove_context_controls.Name = "pnl_remove_context_controls";
			this.pnl_remove_context_controls.Size = new System.Drawing.Size(304, 32);
			this.pnl_remove_context_controls.TabIndex = 48;
			// 
			// pnl_remove_context_button
			// 
			this.pnl_remove_context_button.Controls.AddRange(new System.Windows.Forms.Control[] {
																									this.cmd_remove_context});
			this.pnl_remove_context_button.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnl_remove_context_button.DockPadding.Bottom = 5;
			this.pnl_remove_context_button.DockPadding.Left = 5;
			this.pnl_remove_context_button.DockPadding.Top = 5;
			this.pnl_remove_context_button.Location = new System.Drawing.Point(232, 0);
			this.pnl_remove_context_button.Name = "pnl_remove_context_button";
			this.pnl_remove_context_button.Size = new System.Drawing.Size(72, 32);
			this.pnl_remove_context_button.TabIndex = 17;
			// 
			// cmd_remove_context
			// 
			this.cmd_remove_context.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cmd_remove_context.Enabled = false;
			this.cmd_remove_context.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmd_remove_context.Location = new System.Drawing.Point(5, 5);
			this.cmd_remove_context.Name = "cmd_remove_context";
			this.cmd_remove_context.Size = new System.Drawing.Size(67, 22);
			this.cmd_remove_context.TabIndex = 11;
			this.cmd_remove_context.Text = "Remove";
			this.cmd_remove_context.Click += new System.EventHandler(this.cmd_remove_context_Click);
			this.cmd_remove_context.Enter += new System.EventHandler(this.cmd_remove_context_Enter);
			// 
			// pnl_add_context_controls
			// 
			this.pnl_add_context_controls.Controls.AddRange(new System.Windows.Forms.Control[] {
																								   this.cbo_context,
																								   this.pnl_add_context_button});
			this.pnl_add_context_controls.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnl_add_context_controls.Location = new System.Drawing.Point(3, 152);
			this.pnl_add_context_controls.Name = "pnl_add_context_controls";
			this.pnl_add_context_controls.Size = new System.Drawing.Size(304, 32);
			this.pnl_add_context_controls.TabIndex = 47;
			// 
			// cbo_context
			// 
			this.cbo_context.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cbo_context.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbo_context.Items.AddRange(new object[] {
															 "ERROR!"});
			this.cbo_context.Location = new System.Drawing.Point(0, 5);
			this.cbo_context.Name = "cbo_context";
			this.cbo_context.Size = new System.Drawing.Size(232, 21);
			this.cbo_context.TabIndex = 17;
			this.cbo_context.TextChanged += new System.EventHandler(this.cbo_context_TextChanged);
			// 
			// pnl_add_context_button
			// 
			this.pnl_add_context_button.Controls.AddRange(new System.Windows.Forms.Control[] {
																								 this.cmd_add_context});
			this.pnl_add_context_button.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnl_add_context_button.DockPadding.Bottom = 5;
			this.pnl_add_context_button.DockPadding.Left = 5;
			this.pnl_add_context_button.DockPadding.Top = 5;
			this.pnl_add_context_button.Location = new System.Drawing.Point(232, 0);
			this.pnl_add_context_button.Name = "pnl_add_context_button";
			this.pnl_add_context_button.Size = new System.Drawing.Size(72, 32);
			this.pnl_add_context_button.TabIndex = 14;
			// 
			// cmd_add_context
			// 
			this.cmd_add_context.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cmd_add_context.Enabled = false;
			this.cmd_add_context.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmd_add_context.Location = new System.Drawing.Point(5, 5);
			this.cmd_add_context.Name = "cmd_add_context";
			this.cmd_add_context.Size = new System.Drawing.Size(67, 22);
			this.cmd_add_context.TabIndex = 11;
			this.cmd_add_context.Text = "Add";
			this.cmd_add_context.Click += new System.EventHandler(this.cmd_add_context_Click);
			this.cmd_add_context.Enter += new System.EventHandler(this.cmd_add_context_Enter);
			// 
			// pnl_target_class
			// 
			this.pnl_target_class.Controls.AddRange(new System.Windows.Forms.Control[] {
																						   this.txt_target_class,
																						   this.lbl_target_class});
			this.pnl_target_class.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnl_target_class.DockPadding.Left = 10;
			this.pnl_target_class.DockPadding.Right = 10;
			this.pnl_target_class.DockPadding.Top = 10;
			this.pnl_target_class.Location = new System.Drawing.Point(0, 184);
			this.pnl_target_class.Name = "pnl_target_class";
			this.pnl_target_class.Size = new System.Drawing.Size(320, 48);
			this.pnl_target_class.TabIndex = 38;
			// 
			// txt_target_class
			// 
			this.txt_target_class.Dock = System.Windows.Forms.DockStyle.Top;
			this.txt_target_class.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txt_target_class.Location = new System.Drawing.Point(10, 24);
			this.txt_target_class.Name = "txt_target_class";
			this.txt_target_class.Size = new System.Drawing.Size(300, 21);
			this.txt_target_class.TabIndex = 0;
			this.txt_target_class.Text = "";
			this.txt_target_class.TextChanged += new System.EventHandler(this.txt_target_class_TextChanged);
			this.txt_target_class.Enter += new System.EventHandler(this.txt_target_class_Enter);
			// 
			// lbl_target_class
			// 
			this.lbl_target_class.Dock = System.Windows.Forms.DockStyle.Top;
			this.lbl_target_class.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl_target_class.Location = new System.Drawing.Point(10, 10);
			this.lbl_target_class.Name = "lbl_target_class";
			this.lbl_target_class.Size = new System.Drawing.Size(300, 14);
			this.lbl_target_class.TabIndex = 9;
			this.lbl_target_class.Text = "Target Class";
			// 
			// pnl_tag_suffix
			// 
			this.pnl_tag_suffix.Controls.AddRange(new System.Windows.Forms.Control[] {
																						 this.pnl_suffix,
																						 this.pnl_tag});
			this.pnl_tag_suffix.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnl_tag_suffix.DockPadding.Left = 10;
			this.pnl_tag_suffix.DockPadding.Right = 10;
			this.pnl_tag_suffix.DockPadding.Top = 10;
			this.pnl_tag_suffix.Location = new System.Drawing.Point(0, 136);
			this.pnl_tag_suffix.Name = "pnl_tag_suffix";
			this.pnl_tag_suffix.Size = new System.Drawing.Size(320, 48);
			this.pnl_tag_suffix.TabIndex = 40;
			// 
			// pnl_suffix
			// 
			this.pnl_suffix.Controls.AddRange(new System.Windows.Forms.Control[] {
																					 this.txt_suffix,
																					 this.lbl_suffix});
			this.pnl_suffix.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnl_suffix.DockPadding.Left = 5;
			this.pnl_suffix.Location = new System.Drawing.Point(158, 10);
			this.pnl_suffix.Name = "pnl_suffix";
			this.pnl_suffix.Size = new System.Drawing.Size(152, 38);
			this.pnl_suffix.TabIndex = 15;
			// 
			// txt_suffix
			// 
			this.txt_suffix.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txt_suffix.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txt_suffix.Location = new System.Drawing.Point(5, 16);
			this.txt_suffix.Name = "txt_suffix";
			this.txt_suffix.Size = new System.Drawing.Size(147, 21);
			this.txt_suffix.TabIndex = 12;
			this.txt_suffix.Text = "";
			this.txt_suffix.TextChanged += new System.EventHandler(this.txt_suffix_TextChanged);
			this.txt_suffix.Enter += new System.EventHandler(this.txt_suffix_Enter);
			// 
			// lbl_suffix
			// 
			this.lbl_suffix.Dock = System.Windows.Forms.DockStyle.Top;
			this.lbl_suffix.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl_suffix.Location = new System.Drawing.Point(5, 0);
			this.lbl_suffix.Name = "lbl_suffix";
			this.lbl_suffix.Size = new System.Drawing.Size(147, 16);
			this.lbl_suffix.TabIndex = 13;
			this.lbl_suffix.Text = "Suffix";
			// 
			// pnl_tag
			// 
			this.pnl_tag.Controls.AddRange(new System.Windows.Forms.Control[] {
																				  this.txt_tag,
																				  this.lbl_tag});
			this.pnl_tag.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnl_tag.DockPadding.Right = 5;
			this.pnl_tag.Location = new System.Drawing.Point(10, 10);
			this.pnl_tag.Name = "pnl_tag";
			this.pnl_tag.Size = new System.Drawing.Size(150, 38);
			this.pnl_tag.TabIndex = 14;
			// 
			// txt_tag
			// 
			this.txt_tag.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txt_tag.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txt_tag.Location = new System.Drawing.Point(0, 16);
			this.txt_tag.Name = "txt_tag";
			this.txt_tag.Size = new System.Drawing.Size(145, 21);
			this.txt_tag.TabIndex = 12;
			this.txt_tag.Text = "";
			this.txt_tag.TextChanged += new System.EventHandler(this.txt_tag_TextChanged_1);
			this.txt_tag.Enter += new System.EventHandler(this.txt_tag_Enter);
			// 
			// lbl_tag
			// 
			this.lbl_tag.Dock = System.Windows.Forms.DockStyle.Top;
			this.lbl_tag.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl_tag.Location = new System.Drawing.Point(0, 0);
			this.lbl_tag.Name = "lbl_tag";
			this.lbl_tag.Size = new System.Drawing.Size(145, 16);
			this.lbl_tag.TabIndex = 13;
			this.lbl_tag.Text = "Tag";
			// 
			// pnl_static_mesh
			// 
			this.pnl_static_mesh.Controls.AddRange(new System.Windows.Forms.Control[] {
																						  this.txt_static_mesh,
																						  this.lbl_static_mesh});
			this.pnl_static_mesh.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnl_static_mesh.DockPadding.Left = 10;
			this.pnl_static_mesh.DockPadding.Right = 10;
			this.pnl_static_mesh.DockPadding.Top = 10;
			this.pnl_static_mesh.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.pnl_static_mesh.Location = new System.Drawing.Point(0, 88);
			this.pnl_static_mesh.Name = "pnl_static_mesh";
			this.pnl_static_mesh.Size = new System.Drawing.Size(320, 48);
			this.pnl_static_mesh.TabIndex = 39;
			// 
			// txt_static_mesh
			// 
			this.txt_static_mesh.Dock = System.Windows.Forms.DockStyle.Top;
			this.txt_static_mesh.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txt_static_mesh.Location = new System.Drawing.Point(10, 24);
			this.txt_static_mesh.Name = "txt_static_mesh";
			this.txt_static_mesh.Size = new System.Drawing.Size(300, 21);
			this.txt_static_mesh.TabIndex = 0;
			this.txt_static_mesh.Text = "";
			this.txt_static_mesh.TextChanged += new System.EventHandler(this.txt_static_mesh_TextChanged);
			this.txt_static_mesh.Enter += new System.EventHandler(this.txt_static_mesh_Enter);
			// 
			// lbl_static_mesh
			// 
			this.lbl_static_mesh.Dock = System.Windows.Forms.DockStyle.Top;
			this.lbl_static_mesh.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl_static_mesh.Location = new System.Drawing.Point(10, 10);
			this.lbl_static_mesh.Name = "lbl_static_mesh";
			this.lbl_static_mesh.Size = new System.Drawing.Size(300, 14);
			this.lbl_static_mesh.TabIndex = 10;
			this.lbl_static_mesh.Text = "Static Mesh";
			// 
			// pnl_event
			// 
			this.pnl_event.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.cbo_event,
																					this.cmd_sort_events,
																					this.lbl_event});
			this.pnl_event.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnl_event.DockPadding.Left = 10;
			this.pnl_event.DockPadding.Right = 10;
			this.pnl_event.DockPadding.Top = 10;
			this.pnl_event.Location = new System.Drawing.Point(0, 40);
			this.pnl_event.Name = "pnl_event";
			this.pnl_event.Size = new System.Drawing.Size(320, 48);
			this.pnl_event.TabIndex = 42;
			// 
			// cbo_event
			// 
			this.cbo_event.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.cbo_event.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbo_event.Location = new System.Drawing.Point(10, 27);
			this.cbo_event.Name = "cbo_event";
			this.cbo_event.Size = new System.Drawing.Size(284, 21);
			this.cbo_event.TabIndex = 0;
			this.cbo_event.TextChanged += new System.EventHandler(this.cbo_event_TextChanged);
			this.cbo_event.Enter += new System.EventHandler(this.cbo_event_Enter);
			this.cbo_event.Validated += new System.EventHandler(this.cbo_event_Validated);
			// 
			// cmd_sort_events
			// 
			this.cmd_sort_events.Dock = System.Windows.Forms.DockStyle.Right;
			this.cmd_sort_events.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmd_sort_events.Location = new System.Drawing.Point(294, 24);
			this.cmd_sort_events.Name = "cmd_sort_events";
			this.cmd_sort_events.Size = new System.Drawing.Size(16, 24);
			this.cmd_sort_events.TabIndex = 38;
			this.cmd_sort_events.Text = "?";
			this.cmd_sort_events.Click += new System.EventHandler(this.cmd_sort_events_Click);
			// 
			// lbl_event
			// 
			this.lbl_event.Dock = System.Windows.Forms.DockStyle.Top;
			this.lbl_event.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl_event.Location = new System.Drawing.Point(10, 10);
			this.lbl_event.Name = "lbl_event";
			this.lbl_event.Size = new System.Drawing.Size(300, 14);
			this.lbl_event.TabIndex = 37;
			this.lbl_event.Text = "Event";
			// 
			// pnl_source_class
			// 
			this.pnl_source_class.Controls.AddRange(new System.Windows.Forms.Control[] {
																							this.txt_source_class,
																							this.lbl_source_class});
			this.pnl_source_class.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnl_source_class.DockPadding.Left = 10;
			this.pnl_source_class.DockPadding.Right = 10;
			this.pnl_source_class.DockPadding.Top = 5;
			this.pnl_source_class.Location = new System.Drawing.Point(0, 0);
			this.pnl_source_class.Name = "pnl_source_class";
			this.pnl_source_class.Size = new System.Drawing.Size(320, 40);
			this.pnl_source_class.TabIndex = 43;
			// 
			// txt_source_class
			// 
			this.txt_source_class.Dock = System.Windows.Forms.DockStyle.Top;
			this.txt_source_class.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txt_source_class.Location = new System.Drawing.Point(10, 19);
			this.txt_source_class.Name = "txt_source_class";
			this.txt_source_class.Size = new System.Drawing.Size(300, 21);
			this.txt_source_class.TabIndex = 0;
			this.txt_source_class.Text = "";
			this.txt_source_class.TextChanged += new System.EventHandler(this.txt_source_class_TextChanged);
			this.txt_source_class.Enter += new System.EventHandler(this.txt_source_class_Enter);
			// 
			// lbl_source_class
			// 
			this.lbl_source_class.Dock = System.Windows.Forms.DockStyle.Top;
			this.lbl_source_class.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl_source_class.Location = new System.Drawing.Point(10, 5);
			this.lbl_source_class.Name = "lbl_source_class";
			this.lbl_source_class.Size = new System.Drawing.Size(300, 14);
			this.lbl_source_class.TabIndex = 9;
			this.lbl_source_class.Text = "Source Class";
			// 
			// pnl_event_response_buttons
			// 
			this.pnl_event_response_buttons.Controls.AddRange(new System.Windows.Forms.Control[] {
																									 this.pnl_delete,
																									 this.pnl_new});
			this.pnl_event_response_buttons.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnl_event_response_buttons.DockPadding.Left = 10;
			this.pnl_event_response_buttons.DockPadding.Right = 5;
			this.pnl_event_response_buttons.Location = new System.Drawing.Point(3, 48);
			this.pnl_event_response_buttons.Name = "pnl_event_response_buttons";
			this.pnl_event_response_buttons.Size = new System.Drawing.Size(320, 34);
			this.pnl_event_response_buttons.TabIndex = 32;
			// 
			// pnl_delete
			// 
			this.pnl_delete.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.cmd_delete});
			this.pnl_delete.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnl_delete.DockPadding.All = 5;
			this.pnl_delete.Location = new System.Drawing.Point(171, 0);
			this.pnl_delete.Name = "pnl_delete";
			this.pnl_delete.Size = new System.Drawing.Size(72, 34);
			this.pnl_delete.TabIndex = 12;
			// 
			// cmd_delete
			// 
			this.cmd_delete.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cmd_delete.Enabled = false;
			this.cmd_delete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmd_delete.Location = new System.Drawing.Point(5, 5);
			this.cmd_delete.Name = "cmd_delete";
			this.cmd_delete.Size = new System.Drawing.Size(62, 24);
			this.cmd_delete.TabIndex = 0;
			this.cmd_delete.Text = "Delete";
			this.cmd_delete.Click += new System.EventHandler(this.cmd_delete_Click);
			this.cmd_delete.Enter += new System.EventHandler(this.cmd_delete_Enter);
			// 
			// pnl_new
			// 
			this.pnl_new.Controls.AddRange(new System.Windows.Forms.Control[] {
																				  this.cmd_new_response});
			this.pnl_new.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnl_new.DockPadding.All = 5;
			this.pnl_new.Location = new System.Drawing.Point(243, 0);
			this.pnl_new.Name = "pnl_new";
			this.pnl_new.Size = new System.Drawing.Size(72, 34);
			this.pnl_new.TabIndex = 11;
			// 
			// cmd_new_response
			// 
			this.cmd_new_response.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cmd_new_response.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmd_new_response.Location = new System.Drawing.Point(5, 5);
			this.cmd_new_response.Name = "cmd_new_response";
			this.cmd_new_response.Size = new System.Drawing.Size(62, 24);
			this.cmd_new_response.TabIndex = 0;
			this.cmd_new_response.Text = "New";
			this.cmd_new_response.Click += new System.EventHandler(this.cmd_new_response_Click);
			this.cmd_new_response.Enter += new System.EventHandler(this.cmd_new_response_Enter);
			// 
			// pnl_event_response_name
			// 
			this.pnl_event_response_name.Controls.AddRange(new System.Windows.Forms.Control[] {
																								  this.txt_event_response_name,
																								  this.lbl_event_response_name});
			this.pnl_event_response_name.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnl_event_response_name.DockPadding.All = 10;
			this.pnl_event_response_name.Location = new System.Drawing.Point(3, 17);
			this.pnl_event_response_name.Name = "pnl_event_response_name";
			this.pnl_event_response_name.Size = new System.Drawing.Size(320, 31);
			this.pnl_event_response_name.TabIndex = 35;
			// 
			// txt_event_response_name
			// 
			this.txt_event_response_name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txt_event_response_name.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txt_event_response_name.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txt_event_response_name.Location = new System.Drawing.Point(48, 10);
			this.txt_event_response_name.Name = "txt_event_response_name";
			this.txt_event_response_name.ReadOnly = true;
			this.txt_event_response_name.Size = new System.Drawing.Size(262, 21);
			this.txt_event_response_name.TabIndex = 0;
			this.txt_event_response_name.Text = "";
			// 
			// lbl_event_response_name
			// 
			this.lbl_event_response_name.Dock = System.Windows.Forms.DockStyle.Left;
			this.lbl_event_response_name.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl_event_response_name.Location = new System.Drawing.Point(10, 10);
			this.lbl_event_response_name.Name = "lbl_event_response_name";
			this.lbl_event_response_name.Size = new System.Drawing.Size(38, 11);
			this.lbl_event_response_name.TabIndex = 0;
			this.lbl_event_response_name.Text = "Name";
			// 
			// pnl_effect_spec
			// 
			this.pnl_effect_spec.Controls.AddRange(new System.Windows.Forms.Control[] {
																						  this.pnl_effect_spec_subsys});
			this.pnl_effect_spec.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnl_effect_spec.DockPadding.Left = 5;
			this.pnl_effect_spec.Location = new System.Drawing.Point(336, 24);
			this.pnl_effect_spec.Name = "pnl_effect_spec";
			this.pnl_effect_spec.Size = new System.Drawing.Size(424, 753);
			this.pnl_effect_spec.TabIndex = 14;
			// 
			// pnl_effect_spec_subsys
			// 
			this.pnl_effect_spec_subsys.Controls.AddRange(new System.Windows.Forms.Control[] {
																								 this.pnl_spec_details,
																								 this.grp_effect_spec_common});
			this.pnl_effect_spec_subsys.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnl_effect_spec_subsys.Location = new System.Drawing.Point(5, 0);
			this.pnl_effect_spec_subsys.Name = "pnl_effect_spec_subsys";
			this.pnl_effect_spec_subsys.Size = new System.Drawing.Size(419, 753);
			this.pnl_effect_spec_subsys.TabIndex = 16;
			// 
			// pnl_spec_details
			// 
			this.pnl_spec_details.Controls.AddRange(new System.Windows.Forms.Control[] {
																						   this.grp_visual_effect_spec,
																						   this.grp_sound_effect_spec});
			this.pnl_spec_details.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnl_spec_details.Location = new System.Drawing.Point(0, 240);
			this.pnl_spec_details.Name = "pnl_spec_details";
			this.pnl_spec_details.Size = new System.Drawing.Size(419, 513);
			this.pnl_spec_details.TabIndex = 19;
			// 
			// grp_visual_effect_spec
			// 
			this.grp_visual_effect_spec.Controls.AddRange(new System.Windows.Forms.Control[] {
																								 this.pnl_materials});
			this.grp_visual_effect_spec.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grp_visual_effect_spec.Enabled = false;
			this.grp_visual_effect_spec.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grp_visual_effect_spec.Location = new System.Drawing.Point(0, 0);
			this.grp_visual_effect_spec.Name = "grp_visual_effect_spec";
			this.grp_visual_effect_spec.Size = new System.Drawing.Size(419, 513);
			this.grp_visual_effect_spec.TabIndex = 18;
			this.grp_visual_effect_spec.TabStop = false;
			this.grp_visual_effect_spec.Text = "Visual Effect Specification";
			// 
			// pnl_materials
			// 
			this.pnl_materials.Controls.AddRange(new System.Windows.Forms.Control[] {
																						this.lst_materials,
																						this.pnl_remove_material_buttons,
																						this.pnl_new_material});
			this.pnl_materials.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnl_materials.DockPadding.All = 10;
			this.pnl_materials.Location = new System.Drawing.Point(3, 17);
			this.pnl_materials.Name = "pnl_materials";
			this.pnl_materials.Size = new System.Drawing.Size(413, 493);
			this.pnl_materials.TabIndex = 1;
			// 
			// lst_materials
			// 
			this.lst_materials.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																							this.col_material,
																							this.col_effect_class});
			this.lst_materials.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lst_materials.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lst_materials.FullRowSelect = true;
			this.lst_materials.GridLines = true;
			this.lst_materials.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.lst_materials.HideSelection = false;
			this.lst_materials.Location = new System.Drawing.Point(10, 10);
			this.lst_materials.Name = "lst_materials";
			this.lst_materials.Size = new System.Drawing.Size(393, 409);
			this.lst_materials.TabIndex = 1;
			this.lst_materials.View = System.Windows.Forms.View.Details;
			this.lst_materials.SelectedIndexChanged += new System.EventHandler(this.lst_materials_SelectedIndexChanged);
			// 
			// col_material
			// 
			this.col_material.Text = "Material Visual Type";
			this.col_material.Width = 132;
			// 
			// col_effect_class
			// 
			this.col_effect_class.Text = "EffectClass";
			this.col_effect_class.Width = 256;
			// 
			// pnl_remove_material_buttons
			// 
			this.pnl_remove_material_buttons.Controls.AddRange(new System.Windows.Forms.Control[] {
																									  this.pnl_remove_material});
			this.pnl_remove_material_buttons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnl_remove_material_buttons.Location = new System.Drawing.Point(10, 419);
			this.pnl_remove_material_buttons.Name = "pnl_remove_material_buttons";
			this.pnl_remove_material_buttons.Size = new System.Drawing.Size(393, 32);
			this.pnl_remove_material_buttons.TabIndex = 6;
			// 
			// pnl_remove_material
			// 
			this.pnl_remove_material.Controls.AddRange(new System.Windows.Forms.Control[] {
																							  this.cmd_remove_material});
			this.pnl_remove_material.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnl_remove_material.DockPadding.Bottom = 5;
			this.pnl_remove_material.DockPadding.Left = 5;
			this.pnl_remove_material.DockPadding.Top = 5;
			this.pnl_remove_material.Location = new System.Drawing.Point(321, 0);
			this.pnl_remove_material.Name = "pnl_remove_material";
			this.pnl_remove_material.Size = new System.Drawing.Size(72, 32);
			this.pnl_remove_material.TabIndex = 17;
			// 
			// cmd_remove_material
			// 
			this.cmd_remove_material.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cmd_remove_material.Enabled = false;
			this.cmd_remove_material.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmd_remove_material.Location = new System.Drawing.Point(5, 5);
			this.cmd_remove_material.Name = "cmd_remove_material";
			this.cmd_remove_material.Size = new System.Drawing.Size(67, 22);
			this.cmd_remove_material.TabIndex = 11;
			this.cmd_remove_material.Text = "Remove";
			this.cmd_remove_material.Click += new System.EventHandler(this.cmd_remove_material_Click);
			// 
			// pnl_new_material
			// 
			this.pnl_new_material.Controls.AddRange(new System.Windows.Forms.Control[] {
																							this.cbo_new_material,
																							this.txt_new_effect_class,
																							this.pnl_add_material});
			this.pnl_new_material.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnl_new_material.Location = new System.Drawing.Point(10, 451);
			this.pnl_new_material.Name = "pnl_new_material";
			this.pnl_new_material.Size = new System.Drawing.Size(393, 32);
			this.pnl_new_material.TabIndex = 5;
			// 
			// cbo_new_material
			// 
			this.cbo_new_material.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cbo_new_material.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbo_new_material.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbo_new_material.Items.AddRange(new object[] {
																  "ERROR!"});
			this.cbo_new_material.Location = new System.Drawing.Point(0, 5);
			this.cbo_new_material.Name = "cbo_new_material";
			this.cbo_new_material.Size = new System.Drawing.Size(136, 21);
			this.cbo_new_material.TabIndex = 17;
			this.cbo_new_material.SelectedIndexChanged += new System.EventHandler(this.cbo_new_material_SelectedIndexChanged);
			// 
			// txt_new_effect_class
			// 
			this.txt_new_effect_class.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.txt_new_effect_class.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txt_new_effect_class.Location = new System.Drawing.Point(136, 5);
			this.txt_new_effect_class.Name = "txt_new_effect_class";
			this.txt_new_effect_class.Size = new System.Drawing.Size(184, 21);
			this.txt_new_effect_class.TabIndex = 15;
			this.txt_new_effect_class.Text = "";
			this.txt_new_effect_class.TextChanged += new System.EventHandler(this.txt_new_effect_class_TextChanged);
			// 
			// pnl_add_material
			// 
			this.pnl_add_material.Controls.AddRange(new System.Windows.Forms.Control[] {
																						   this.cmd_add_material});
			this.pnl_add_material.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnl_add_material.DockPadding.Bottom = 5;
			this.pnl_add_material.DockPadding.Left = 5;
			this.pnl_add_material.DockPadding.Top = 5;
			this.pnl_add_material.Location = new System.Drawing.Point(321, 0);
			this.pnl_add_material.Name = "pnl_add_material";
			this.pnl_add_material.Size = new System.Drawing.Size(72, 32);
			this.pnl_add_material.TabIndex = 14;
			// 
			// cmd_add_material
			// 
			this.cmd_add_material.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cmd_add_material.Enabled = false;
			this.cmd_add_material.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmd_add_material.Location = new System.Drawing.Point(5, 5);
			this.cmd_add_material.Name = "cmd_add_material";
			this.cmd_add_material.Size = new System.Drawing.Size(67, 22);
			this.cmd_add_material.TabIndex = 11;
			this.cmd_add_material.Text = "Add";
			this.cmd_add_material.Click += new System.EventHandler(this.cmd_add_material_Click);
			// 
			// grp_sound_effect_spec
			// 
			this.grp_sound_effect_spec.Controls.AddRange(new System.Windows.Forms.Control[] {
																								 this.pnl_sound_spec_data});
			this.grp_sound_effect_spec.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grp_sound_effect_spec.Enabled = false;
			this.grp_sound_effect_spec.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grp_sound_effect_spec.Location = new System.Drawing.Point(0, 0);
			this.grp_sound_effect_spec.Name = "grp_sound_effect_spec";
			this.grp_sound_effect_spec.Size = new System.Drawing.Size(419, 513);
			this.grp_sound_effect_spec.TabIndex = 16;
			this.grp_sound_effect_spec.TabStop = false;
			this.grp_sound_effect_spec.Text = "Sound Effect Specification";
			// 
			// pnl_sound_spec_data
			// 
			this.pnl_sound_spec_data.Controls.AddRange(new System.Windows.Forms.Control[] {
																							  this.prp_specification});
			this.pnl_sound_spec_data.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnl_sound_spec_data.DockPadding.Bottom = 10;
			this.pnl_sound_spec_data.DockPadding.Left = 10;
			this.pnl_sound_spec_data.DockPadding.Right = 10;
			this.pnl_sound_spec_data.DockPadding.Top = 3;
			this.pnl_sound_spec_data.Location = new System.Drawing.Point(3, 17);
			this.pnl_sound_spec_data.Name = "pnl_sound_spec_data";
			this.pnl_sound_spec_data.Size = new System.Drawing.Size(413, 493);
			this.pnl_sound_spec_data.TabIndex = 1;
			// 
			// prp_specification
			// 
			this.prp_specification.CommandsVisibleIfAvailable = true;
			this.prp_specification.Dock = System.Windows.Forms.DockStyle.Fill;
			this.prp_specification.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.prp_specification.HelpBackColor = System.Drawing.SystemColors.ControlLight;
			this.prp_specification.LargeButtons = false;
			this.prp_specification.LineColor = System.Drawing.SystemColors.ScrollBar;
			this.prp_specification.Location = new System.Drawing.Point(10, 3);
			this.prp_specification.Name = "prp_specification";
			this.prp_specification.Size = new System.Drawing.Size(393, 480);
			this.prp_specification.TabIndex = 3;
			this.prp_specification.Text = "propertyGrid1";
			this.prp_specification.ViewBackColor = System.Drawing.SystemColors.Window;
			this.prp_specification.ViewForeColor = System.Drawing.SystemColors.WindowText;
			this.prp_specification.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.prp_specification_PropertyValueChanged);
			// 
			// grp_effect_spec_common
			// 
			this.grp_effect_spec_common.Controls.AddRange(new System.Windows.Forms.Control[] {
																								 this.pnl_spec_buttons,
																								 this.pnl_attach_to_source,
																								 this.pnl_attachment_bone,
																								 this.pnl_location_offset,
																								 this.pnl_rotation_offset,
																								 this.pnl_effect_spec_name});
			this.grp_effect_spec_common.Dock = System.Windows.Forms.DockStyle.Top;
			this.grp_effect_spec_common.Enabled = false;
			this.grp_effect_spec_common.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grp_effect_spec_common.Location = new System.Drawing.Point(0, 0);
			this.grp_effect_spec_common.Name = "grp_effect_spec_common";
			this.grp_effect_spec_common.Size = new System.Drawing.Size(419, 240);
			this.grp_effect_spec_common.TabIndex = 17;
			this.grp_effect_spec_common.TabStop = false;
			this.grp_effect_spec_common.Text = "Effect Specification";
			// 
			// pnl_spec_buttons
			// 
			this.pnl_spec_buttons.Controls.AddRange(new System.Windows.Forms.Control[] {
																						   this.pnl_precache,
																						   this.pnl_delete_spec});
			this.pnl_spec_buttons.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnl_spec_buttons.DockPadding.Left = 10;
			this.pnl_spec_buttons.DockPadding.Right = 5;
			this.pnl_spec_buttons.Location = new System.Drawing.Point(3, 48);
			this.pnl_spec_buttons.Name = "pnl_spec_buttons";
			this.pnl_spec_buttons.Size = new System.Drawing.Size(413, 32);
			this.pnl_spec_buttons.TabIndex = 33;
			// 
			// pnl_delete_spec
			// 
			this.pnl_delete_spec.Controls.AddRange(new System.Windows.Forms.Control[] {
																						  this.cmd_delete_spec});
			this.pnl_delete_spec.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnl_delete_spec.DockPadding.All = 5;
			this.pnl_delete_spec.Location = new System.Drawing.Point(336, 0);
			this.pnl_delete_spec.Name = "pnl_delete_spec";
			this.pnl_delete_spec.Size = new System.Drawing.Size(72, 32);
			this.pnl_delete_spec.TabIndex = 12;
			// 
			// cmd_delete_spec
			// 
			this.cmd_delete_spec.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cmd_delete_spec.Enabled = false;
			this.cmd_delete_spec.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmd_delete_spec.Location = new System.Drawing.Point(5, 5);
			this.cmd_delete_spec.Name = "cmd_delete_spec";
			this.cmd_delete_spec.Size = new System.Drawing.Size(62, 22);
			this.cmd_delete_spec.TabIndex = 0;
			this.cmd_delete_spec.Text = "Delete";
			this.cmd_delete_spec.Click += new System.EventHandler(this.cmd_delete_spec_Click);
			this.cmd_delete_spec.Enter += new System.EventHandler(this.cmd_delete_spec_Enter);
			// 
			// pnl_attach_to_source
			// 
			this.pnl_attach_to_source.Controls.AddRange(new System.Windows.Forms.Control[] {
																								this.chk_attach_to_source});
			this.pnl_attach_to_source.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnl_attach_to_source.DockPadding.Left = 10;
			this.pnl_attach_to_source.DockPadding.Right = 10;
			this.pnl_attach_to_source.DockPadding.Top = 10;
			this.pnl_attach_to_source.Location = new System.Drawing.Point(3, 69);
			this.pnl_attach_to_source.Name = "pnl_attach_to_source";
			this.pnl_attach_to_source.Size = new System.Drawing.Size(413, 24);
			this.pnl_attach_to_source.TabIndex = 0;
			// 
			// chk_attach_to_source
			// 
			this.chk_attach_to_source.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chk_attach_to_source.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chk_attach_to_source.Location = new System.Drawing.Point(10, 10);
			this.chk_attach_to_source.Name = "chk_attach_to_source";
			this.chk_attach_to_source.Size = new System.Drawing.Size(393, 14);
			this.chk_attach_to_source.TabIndex = 0;
			this.chk_attach_to_source.Text = "Attach to Source  (Specify bone name, nothing/PIVOT, or CENTER)";
			this.chk_attach_to_source.Enter += new System.EventHandler(this.chk_attach_to_source_Enter);
			this.chk_attach_to_source.CheckedChanged += new System.EventHandler(this.chk_attach_to_source_CheckedChanged);
			// 
			// pnl_attachment_bone
			// 
			this.pnl_attachment_bone.Controls.AddRange(new System.Windows.Forms.Control[] {
																							  this.txt_attachment_bone,
																							  this.lbl_attachment_bone});
			this.pnl_attachment_bone.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnl_attachment_bone.DockPadding.Left = 10;
			this.pnl_attachment_bone.DockPadding.Right = 10;
			this.pnl_attachment_bone.DockPadding.Top = 10;
			this.pnl_attachment_bone.Location = new System.Drawing.Point(3, 93);
			this.pnl_attachment_bone.Name = "pnl_attachment_bone";
			this.pnl_attachment_bone.Size = new System.Drawing.Size(413, 32);
			this.pnl_attachment_bone.TabIndex = 1;
			// 
			// txt_attachment_bone
			// 
			this.txt_attachment_bone.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txt_attachment_bone.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txt_attachment_bone.Location = new System.Drawing.Point(104, 10);
			this.txt_attachment_bone.Name = "txt_attachment_bone";
			this.txt_attachment_bone.Size = new System.Drawing.Size(299, 21);
			this.txt_attachment_bone.TabIndex = 0;
			this.txt_attachment_bone.Text = "";
			this.txt_attachment_bone.TextChanged += new System.EventHandler(this.txt_attachment_bone_TextChanged);
			this.txt_attachment_bone.Enter += new System.EventHandler(this.txt_attachment_bone_Enter);
			// 
			// lbl_attachment_bone
			// 
			this.lbl_attachment_bone.Dock = System.Windows.Forms.DockStyle.Left;
			this.lbl_attachment_bone.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl_attachment_bone.Location = new System.Drawing.Point(10, 10);
			this.lbl_attachment_bone.Name = "lbl_attachment_bone";
			this.lbl_attachment_bone.Size = new System.Drawing.Size(94, 22);
			this.lbl_attachment_bone.TabIndex = 0;
			this.lbl_attachment_bone.Text = "Attachment Bone";
			// 
			// pnl_location_offset
			// 
			this.pnl_location_offset.Controls.AddRange(new System.Windows.Forms.Control[] {
																							  this.pnl_loc_offset_struct,
																							  this.lbl_location_offset});
			this.pnl_location_offset.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnl_location_offset.DockPadding.Left = 10;
			this.pnl_location_offset.DockPadding.Right = 10;
			this.pnl_location_offset.DockPadding.Top = 10;
			this.pnl_location_offset.Location = new System.Drawing.Point(3, 125);
			this.pnl_location_offset.Name = "pnl_location_offset";
			this.pnl_location_offset.Size = new System.Drawing.Size(413, 56);
			this.pnl_location_offset.TabIndex = 2;
			// 
			// pnl_loc_offset_struct
			// 
			this.pnl_loc_offset_struct.Controls.AddRange(new System.Windows.Forms.Control[] {
																								this.txt_z,
																								this.lbl_z,
																								this.txt_y,
																								this.lbl_y,
																								this.txt_x,
																								this.lbl_x});
			this.pnl_loc_offset_struct.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnl_loc_offset_struct.Location = new System.Drawing.Point(10, 32);
			this.pnl_loc_offset_struct.Name = "pnl_loc_offset_struct";
			this.pnl_loc_offset_struct.Size = new System.Drawing.Size(393, 24);
			this.pnl_loc_offset_struct.TabIndex = 3;
			// 
			// txt_z
			// 
			this.txt_z.Dock = System.Windows.Forms.DockStyle.Left;
			this.txt_z.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txt_z.Location = new System.Drawing.Point(296, 0);
			this.txt_z.Name = "txt_z";
			this.txt_z.Size = new System.Drawing.Size(96, 21);
			this.txt_z.TabIndex = 2;
			this.txt_z.Text = "";
			this.txt_z.Validating += new System.ComponentModel.CancelEventHandler(this.txt_z_Validating);
			this.txt_z.TextChanged += new System.EventHandler(this.txt_z_TextChanged);
			this.txt_z.Enter += new System.EventHandler(this.txt_z_Enter);
			// 
			// lbl_z
			// 
			this.lbl_z.Dock = System.Windows.Forms.DockStyle.Left;
			this.lbl_z.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl_z.Location = new System.Drawing.Point(256, 0);
			this.lbl_z.Name = "lbl_z";
			this.lbl_z.Size = new System.Drawing.Size(40, 24);
			this.lbl_z.TabIndex = 7;
			this.lbl_z.Text = "Z";
			this.lbl_z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txt_y
			// 
			this.txt_y.Dock = System.Windows.Forms.DockStyle.Left;
			this.txt_y.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txt_y.Location = new System.Drawing.Point(160, 0);
			this.txt_y.Name = "txt_y";
			this.txt_y.Size = new System.Drawing.Size(96, 21);
			this.txt_y.TabIndex = 1;
			this.txt_y.Text = "";
			this.txt_y.Validating += new System.ComponentModel.CancelEventHandler(this.txt_y_Validating);
			this.txt_y.TextChanged += new System.EventHandler(this.txt_y_TextChanged);
			this.txt_y.Enter += new System.EventHandler(this.txt_y_Enter);
			// 
			// lbl_y
			// 
			this.lbl_y.Dock = System.Windows.Forms.DockStyle.Left;
			this.lbl_y.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl_y.Location = new System.Drawing.Point(120, 0);
			this.lbl_y.Name = "lbl_y";
			this.lbl_y.Size = new System.Drawing.Size(40, 24);
			this.lbl_y.TabIndex = 5;
			this.lbl_y.Text = "Y";
			this.lbl_y.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txt_x
			// 
			this.txt_x.Dock = System.Windows.Forms.DockStyle.Left;
			this.txt_x.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txt_x.Location = new System.Drawing.Point(24, 0);
			this.txt_x.Name = "txt_x";
			this.txt_x.Size = new System.Drawing.Size(96, 21);
			this.txt_x.TabIndex = 0;
			this.txt_x.Text = "";
			this.txt_x.Validating += new System.ComponentModel.CancelEventHandler(this.txt_x_Validating);
			this.txt_x.TextChanged += new System.EventHandler(this.txt_x_TextChanged);
			this.txt_x.Enter += new System.EventHandler(this.txt_x_Enter);
			// 
			// lbl_x
			// 
			this.lbl_x.Dock = System.Windows.Forms.DockStyle.Left;
			this.lbl_x.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl_x.Location = new System.Drawing.Point(0, 0);
			this.lbl_x.Name = "lbl_x";
			this.lbl_x.Size = new System.Drawing.Size(24, 24);
			this.lbl_x.TabIndex = 3;
			this.lbl_x.Text = "X";
			this.lbl_x.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbl_location_offset
			// 
			this.lbl_location_offset.Dock = System.Windows.Forms.DockStyle.Top;
			this.lbl_location_offset.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl_location_offset.Location = new System.Drawing.Point(10, 10);
			this.lbl_location_offset.Name = "lbl_location_offset";
			this.lbl_location_offset.Size = new System.Drawing.Size(393, 22);
			this.lbl_location_offset.TabIndex = 0;
			this.lbl_location_offset.Text = "Location Offset";
			// 
			// pnl_rotation_offset
			// 
			this.pnl_rotation_offset.Controls.AddRange(new System.Windows.Forms.Control[] {
																							  this.pnl_rotation_offset_struct,
																							  this.lbl_rotation_offset});
			this.pnl_rotation_offset.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnl_rotation_offset.DockPadding.Left = 10;
			this.pnl_rotation_offset.DockPadding.Right = 10;
			this.pnl_rotation_offset.DockPadding.Top = 10;
			this.pnl_rotation_offset.Location = new System.Drawing.Point(3, 181);
			this.pnl_rotation_offset.Name = "pnl_rotation_offset";
			this.pnl_rotation_offset.Size = new System.Drawing.Size(413, 56);
			this.pnl_rotation_offset.TabIndex = 3;
			// 
			// pnl_rotation_offset_struct
			// 
			this.pnl_rotation_offset_struct.Controls.AddRange(new System.Windows.Forms.Control[] {
																									 this.txt_yaw,
																									 this.lbl_yaw,
																									 this.txt_pitch,
																									 this.lbl_pitch,
																									 this.txt_roll,
																									 this.lbl_roll});
			this.pnl_rotation_offset_struct.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnl_rotation_offset_struct.Location = new System.Drawing.Point(10, 32);
			this.pnl_rotation_offset_struct.Name = "pnl_rotation_offset_struct";
			this.pnl_rotation_offset_struct.Size = new System.Drawing.Size(393, 24);
			this.pnl_rotation_offset_struct.TabIndex = 3;
			// 
			// txt_yaw
			// 
			this.txt_yaw.Dock = System.Windows.Forms.DockStyle.Left;
			this.txt_yaw.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txt_yaw.Location = new System.Drawing.Point(296, 0);
			this.txt_yaw.Name = "txt_yaw";
			this.txt_yaw.Size = new System.Drawing.Size(96, 21);
			this.txt_yaw.TabIndex = 2;
			this.txt_yaw.Text = "";
			this.txt_yaw.Validating += new System.ComponentModel.CancelEventHandler(this.txt_yaw_Validating);
			this.txt_yaw.TextChanged += new System.EventHandler(this.txt_yaw_TextChanged);
			this.txt_yaw.Enter += new System.EventHandler(this.txt_yaw_Enter);
			// 
			// lbl_yaw
			// 
			this.lbl_yaw.Dock = System.Windows.Forms.DockStyle.Left;
			this.lbl_yaw.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl_yaw.Location = new System.Drawing.Point(256, 0);
			this.lbl_yaw.Name = "lbl_yaw";
			this.lbl_yaw.Size = new System.Drawing.Size(40, 24);
			this.lbl_yaw.TabIndex = 7;
			this.lbl_yaw.Text = "Yaw";
			this.lbl_yaw.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txt_pitch
			// 
			this.txt_pitch.Dock = System.Windows.Forms.DockStyle.Left;
			this.txt_pitch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txt_pitch.Location = new System.Drawing.Point(160, 0);
			this.txt_pitch.Name = "txt_pitch";
			this.txt_pitch.Size = new System.Drawing.Size(96, 21);
			this.txt_pitch.TabIndex = 1;
			this.txt_pitch.Text = "";
			this.txt_pitch.Validating += new System.ComponentModel.CancelEventHandler(this.txt_pitch_Validating);
			this.txt_pitch.TextChanged += new System.EventHandler(this.txt_pitch_TextChanged);
			this.txt_pitch.Enter += new System.EventHandler(this.txt_pitch_Enter);
			// 
			// lbl_pitch
			// 
			this.lbl_pitch.Dock = System.Windows.Forms.DockStyle.Left;
			this.lbl_pitch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl_pitch.Location = new System.Drawing.Point(120, 0);
			this.lbl_pitch.Name = "lbl_pitch";
			this.lbl_pitch.Size = new System.Drawing.Size(40, 24);
			this.lbl_pitch.TabIndex = 5;
			this.lbl_pitch.Text = "Pitch";
			this.lbl_pitch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txt_roll
			// 
			this.txt_roll.Dock = System.Windows.Forms.DockStyle.Left;
			this.txt_roll.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txt_roll.Location = new System.Drawing.Point(24, 0);
			this.txt_roll.Name = "txt_roll";
			this.txt_roll.Size = new System.Drawing.Size(96, 21);
			this.txt_roll.TabIndex = 0;
			this.txt_roll.Text = "";
			this.txt_roll.Validating += new System.ComponentModel.CancelEventHandler(this.txt_roll_Validating);
			this.txt_roll.TextChanged += new System.EventHandler(this.txt_roll_TextChanged);
			this.txt_roll.Enter += new System.EventHandler(this.txt_roll_Enter);
			// 
			// lbl_roll
			// 
			this.lbl_roll.Dock = System.Windows.Forms.DockStyle.Left;
			this.lbl_roll.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl_roll.Location = new System.Drawing.Point(0, 0);
			this.lbl_roll.Name = "lbl_roll";
			this.lbl_roll.Size = new System.Drawing.Size(24, 24);
			this.lbl_roll.TabIndex = 3;
			this.lbl_roll.Text = "Roll";
			this.lbl_roll.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbl_rotation_offset
			// 
			this.lbl_rotation_offset.Dock = System.Windows.Forms.DockStyle.Top;
			this.lbl_rotation_offset.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl_rotation_offset.Location = new System.Drawing.Point(10, 10);
			this.lbl_rotation_offset.Name = "lbl_rotation_offset";
			this.lbl_rotation_offset.Size = new System.Drawing.Size(393, 22);
			this.lbl_rotation_offset.TabIndex = 0;
			this.lbl_rotation_offset.Text = "Rotation Offset";
			// 
			// pnl_effect_spec_name
			// 
			this.pnl_effect_spec_name.Controls.AddRange(new System.Windows.Forms.Control[] {
																							   this.txt_effect_spec_name,
																							   this.lbl_effect_spec_name});
			this.pnl_effect_spec_name.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnl_effect_spec_name.DockPadding.All = 10;
			this.pnl_effect_spec_name.Location = new System.Drawing.Point(3, 17);
			this.pnl_effect_spec_name.Name = "pnl_effect_spec_name";
			this.pnl_effect_spec_name.Size = new System.Drawing.Size(413, 31);
			this.pnl_effect_spec_name.TabIndex = 36;
			// 
			// txt_effect_spec_name
			// 
			this.txt_effect_spec_name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txt_effect_spec_name.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txt_effect_spec_name.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txt_effect_spec_name.Location = new System.Drawing.Point(48, 10);
			this.txt_effect_spec_name.Name = "txt_effect_spec_name";
			this.txt_effect_spec_name.ReadOnly = true;
			this.txt_effect_spec_name.Size = new System.Drawing.Size(355, 21);
			this.txt_effect_spec_name.TabIndex = 0;
			this.txt_effect_spec_name.Text = "";
			this.txt_effect_spec_name.Leave += new System.EventHandler(this.txt_effect_spec_name_Leave);
			this.txt_effect_spec_name.Enter += new System.EventHandler(this.txt_effect_spec_name_Enter);
			// 
			// lbl_effect_spec_name
			// 
			this.lbl_effect_spec_name.Dock = System.Windows.Forms.DockStyle.Left;
			this.lbl_effect_spec_name.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl_effect_spec_name.Location = new System.Drawing.Point(10, 10);
			this.lbl_effect_spec_name.Name = "lbl_effect_spec_name";
			this.lbl_effect_spec_name.Size = new System.Drawing.Size(38, 11);
			this.lbl_effect_spec_name.TabIndex = 0;
			this.lbl_effect_spec_name.Text = "Name";
			// 
			// tab_subsystem
			// 
			this.tab_subsystem.Controls.AddRange(new System.Windows.Forms.Control[] {
																						this.page_visual_effects,
																						this.page_sound_effects});
			this.tab_subsystem.Dock = System.Windows.Forms.DockStyle.Top;
			this.tab_subsystem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tab_subsystem.Location = new System.Drawing.Point(0, 0);
			this.tab_subsystem.Name = "tab_subsystem";
			this.tab_subsystem.SelectedIndex = 0;
			this.tab_subsystem.Size = new System.Drawing.Size(760, 24);
			this.tab_subsystem.TabIndex = 1;
			this.tab_subsystem.SelectedIndexChanged += new System.EventHandler(this.tab_subsystem_SelectedIndexChanged);
			// 
			// page_visual_effects
			// 
			this.page_visual_effects.Location = new System.Drawing.Point(4, 22);
			this.page_visual_effects.Name = "page_visual_effects";
			this.page_visual_effects.Size = new System.Drawing.Size(752, 0);
			this.page_visual_effects.TabIndex = 0;
			this.page_visual_effects.Text = "Visual Effects";
			// 
			// page_sound_effects
			// 
			this.page_sound_effects.Location = new System.Drawing.Point(4, 22);
			this.page_sound_effects.Name = "page_sound_effects";
			this.page_sound_effects.Size = new System.Drawing.Size(752, -2);
			this.page_sound_effects.TabIndex = 1;
			this.page_sound_effects.Text = "Sound Effects";
			// 
			// lbl_sound_tip
			// 
			this.lbl_sound_tip.Location = new System.Drawing.Point(0, 0);
			this.lbl_sound_tip.Name = "lbl_sound_tip";
			this.lbl_sound_tip.TabIndex = 0;
			// 
			// col_streams
			// 
			this.col_streams.Text = "Streams";
			this.col_streams.Width = 196;
			// 
			// lst_streams
			// 
			this.lst_streams.Dock = System.Windows.Forms.DockStyle.Right;
			this.lst_streams.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lst_streams.FullRowSelect = true;
			this.lst_streams.GridLines = true;
			this.lst_streams.Location = new System.Drawing.Point(243, 10);
			this.lst_streams.Name = "lst_streams";
			this.lst_streams.Size = new System.Drawing.Size(200, 110);
			this.lst_streams.TabIndex = 2;
			this.lst_streams.View = System.Windows.Forms.View.Details;
			// 
			// col_sounds
			// 
			this.col_sounds.Text = "Sounds";
			this.col_sounds.Width = 220;
			// 
			// lst_sounds
			// 
			this.lst_sounds.Dock = System.Windows.Forms.DockStyle.Left;
			this.lst_sounds.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lst_sounds.FullRowSelect = true;
			this.lst_sounds.GridLines = true;
			this.lst_sounds.Location = new System.Drawing.Point(10, 10);
			this.lst_sounds.Name = "lst_sounds";
			this.lst_sounds.Size = new System.Drawing.Size(224, 110);
			this.lst_sounds.TabIndex = 1;
			this.lst_sounds.View = System.Windows.Forms.View.Details;
			// 
			// col_flag_sound
			// 
			this.col_flag_sound.Text = "Flag Sound";
			this.col_flag_sound.Width = 308;
			// 
			// col_flag
			// 
			this.col_flag.Text = "Flag";
			// 
			// lst_flag_sounds
			// 
			this.lst_flag_sounds.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lst_flag_sounds.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lst_flag_sounds.FullRowSelect = true;
			this.lst_flag_sounds.GridLines = true;
			this.lst_flag_sounds.Location = new System.Drawing.Point(10, 32);
			this.lst_flag_sounds.Name = "lst_flag_sounds";
			this.lst_flag_sounds.Size = new System.Drawing.Size(433, 182);
			this.lst_flag_sounds.TabIndex = 1;
			this.lst_flag_sounds.View = System.Windows.Forms.View.Details;
			// 
			// lbl_flag_sounds
			// 
			this.lbl_flag_sounds.Dock = System.Windows.Forms.DockStyle.Top;
			this.lbl_flag_sounds.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl_flag_sounds.Location = new System.Drawing.Point(10, 10);
			this.lbl_flag_sounds.Name = "lbl_flag_sounds";
			this.lbl_flag_sounds.Size = new System.Drawing.Size(433, 22);
			this.lbl_flag_sounds.TabIndex = 0;
			// 
			// pnl_precache
			// 
			this.pnl_precache.Controls.AddRange(new System.Windows.Forms.Control[] {
																					   this.chk_precache});
			this.pnl_precache.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnl_precache.Location = new System.Drawing.Point(10, 0);
			this.pnl_precache.Name = "pnl_precache";
			this.pnl_precache.Size = new System.Drawing.Size(200, 32);
			this.pnl_precache.TabIndex = 13;
			// 
			// chk_precache
			// 
			this.chk_precache.Dock = System.Windows.Forms.DockStyle.Left;
			this.chk_precache.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chk_precache.Location = new System.Drawing.Point(0, 0);
			this.chk_precache.Name = "chk_precache";
			this.chk_precache.Size = new System.Drawing.Size(104, 32);
			this.chk_precache.TabIndex = 0;
			this.chk_precache.Text = "Precache";
			this.chk_precache.CheckedChanged += new System.EventHandler(this.chk_precache_CheckedChanged);
			// 
			// FormMain
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(1208, 793);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.pnl_main,
																		  this.pnl_subsystem,
																		  this.status_bar});
			this.Menu = this.menu_main;
			this.Name = "FormMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Effects Configurator";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Resize += new System.EventHandler(this.FormMain_Resize);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.FormMain_Closing);
			this.Load += new System.EventHandler(this.FormMain_Load);
			((System.ComponentModel.ISupportInitialize)(this.sb_user)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sb_debug)).EndInit();
			this.pnl_main.ResumeLayout(false);
			this.grp_filter.ResumeLayout(false);
			this.pnl_filter_contains.ResumeLayout(false);
			this.pnl_filter_subsystem.ResumeLayout(false);
			this.pnl_subsystem.ResumeLayout(false);
			this.pnl_event_response.ResumeLayout(false);
			this.grp_event_response.ResumeLayout(false);
			this.pnl_event_response_data.ResumeLayout(false);
			this.pnl_effect_specs_accent.ResumeLayout(false);
			this.grp_effect_specs.ResumeLayout(false);
			this.pnl_effect_specs_buttons.ResumeLayout(false);
			this.pnl_duplicate_spec.ResumeLayout(false);
			this.pnl_new_spec.ResumeLayout(false);
			this.pnl_spec_remove.ResumeLayout(false);
			this.pnl_spec_add.ResumeLayout(false);
			this.pnl_modify_chance.ResumeLayout(false);
			this.pnl_total_chance.ResumeLayout(false);
			this.pnl_contexts_accent.ResumeLayout(false);
			this.grp_contexts.ResumeLayout(false);
			this.pnl_remove_context_controls.ResumeLayout(false);
			this.pnl_remove_context_button.ResumeLayout(false);
			this.pnl_add_context_controls.ResumeLayout(false);
			this.pnl_add_context_button.ResumeLayout(false);
			this.pnl_target_class.ResumeLayout(false);
			this.pnl_tag_suffix.ResumeLayout(false);
			this.pnl_suffix.ResumeLayout(false);
			this.pnl_tag.ResumeLayout(false);
			this.pnl_static_mesh.ResumeLayout(false);
			this.pnl_event.ResumeLayout(false);
			this.pnl_source_class.ResumeLayout(false);
			this.pnl_event_response_buttons.ResumeLayout(false);
			this.pnl_delete.ResumeLayout(false);
			this.pnl_new.ResumeLayout(false);
			this.pnl_event_response_name.ResumeLayout(false);
			this.pnl_effect_spec.ResumeLayout(false);
			this.pnl_effect_spec_subsys.ResumeLayout(false);
			this.pnl_spec_details.ResumeLayout(false);
			this.grp_visual_effect_spec.ResumeLayout(false);
			this.pnl_materials.ResumeLayout(false);
			this.pnl_remove_material_buttons.ResumeLayout(false);
			this.pnl_remove_material.ResumeLayout(false);
			this.pnl_new_material.ResumeLayout(false);
			this.pnl_add_material.ResumeLayout(false);
			this.grp_sound_effect_spec.ResumeLayout(false);
			this.pnl_sound_spec_data.ResumeLayout(false);
			this.grp_effect_spec_common.ResumeLayout(false);
			this.pnl_spec_buttons.ResumeLayout(false);
			this.pnl_delete_spec.ResumeLayout(false);
			this.pnl_attach_to_source.ResumeLayout(false);
			this.pnl_attachment_bone.ResumeLayout(false);
			this.pnl_location_offset.ResumeLayout(false);
			this.pnl_loc_offset_struct.ResumeLayout(false);
			this.pnl_rotation_offset.ResumeLayout(false);
			this.pnl_rotation_offset_struct.ResumeLayout(false);
			this.pnl_effect_spec_name.ResumeLayout(false);
			this.tab_subsystem.ResumeLayout(false);
			this.pnl_precache.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		///////////////////////////////////////////////////////////////////////
		// END: Designer Code
		///////////////////////////////////////////////////////////////////////
	}
}
