/*
 * Declares the main editor window as a WinForms form, building its controls and its state
 * together. The constructor runs the designer's InitializeComponent and then initialize_editor,
 * and Dispose releases the designer component container before handing off to the base form.
 * Besides the control fields, the class holds the current selections, four references to subsystem
 * data, saved reference copies of the selection state, three boolean flags and two dialog forms
 * created along with the main form. Every model field starts as null, false or -1, so the form
 * holds no data or selection until other methods of the class assign them.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace PelreVia
{
public partial class FormMain : System.Windows.Forms.Form
{
#region Constructor and Destructors
	/// <summary>
	/// Builds the form and then prepares the editor on top of it.
	/// </summary>
	public FormMain()
	{
		// InitializeComponent must run first so that the controls declared below exist before
		// initialize_editor runs; swapping the two calls would leave any control it touches still
		// null.
		InitializeComponent();
		initialize_editor();
	}

	/// <summary>
	/// Standard WinForms dispose pattern: disposing is true when called through Dispose() and false
	/// when called from the finalizer, where managed objects must not be touched.
	/// </summary>
	protected override void Dispose( bool disposing )
	{
		if( disposing )
		{
			// components starts as null and may never be assigned, so this check keeps Dispose
			// from throwing a NullReferenceException.
			if( components != null )
				components.Dispose();
		}
		// Runs whether or not disposing is true, so the base Form always releases its own handle
		// and resources.
		base.Dispose( disposing );
	}
#endregion

	#region Windows Form Designer generated code
	/// <summary>
	/// Control fields in this region are private when only FormMain, including its other partial
	/// parts, may reach them, and internal when other types in the same assembly may also read or
	/// change them.
	/// </summary>
	private System.Windows.Forms.StatusBarPanel sb_user;
	private System.Windows.Forms.StatusBarPanel sb_debug;
	private System.Windows.Forms.StatusBar status_bar;

	/// <summary>
	/// MainMenu and MenuItem are the classic WinForms menu classes, shown in the form's title area
	/// rather than as a MenuStrip control.
	/// </summary>
	internal System.Windows.Forms.MainMenu menu_main;

	internal System.Windows.Forms.MenuItem menu_file;
	internal System.Windows.Forms.MenuItem menu_file_save;
	internal System.Windows.Forms.MenuItem menu_file_separator0;
	internal System.Windows.Forms.MenuItem menu_file_exit;

	internal System.Windows.Forms.Panel pnl_main;

	/// <summary>
	/// ColumnHeader fields belong to the ListView controls declared alongside them; with details
	/// view, each header defines one column of the list.
	/// </summary>
	internal System.Windows.Forms.ListView lst_main;
	internal System.Windows.Forms.ColumnHeader col_responses;
	internal System.Windows.Forms.ColumnHeader col_visual_specs;
	private System.Windows.Forms.ColumnHeader col_sound_specs;

	private System.Windows.Forms.Panel pnl_subsystem;
	private System.Windows.Forms.Panel pnl_event_response;

	internal System.Windows.Forms.GroupBox grp_event_response;

	private System.Windows.Forms.TabControl tab_subsystem;
	private System.Windows.Forms.TabPage page_visual_effects;
	private System.Windows.Forms.TabPage page_sound_effects;

	private System.Windows.Forms.Panel pnl_effect_spec;
	private System.Windows.Forms.Panel pnl_effect_spec_subsys;
	internal System.Windows.Forms.GroupBox grp_sound_effect_spec;
	private System.Windows.Forms.ColumnHeader col_streams;
	private System.Windows.Forms.ListView lst_streams;
	private System.Windows.Forms.ColumnHeader col_sounds;
	private System.Windows.Forms.ListView lst_sounds;
	private System.Windows.Forms.ColumnHeader col_flag_sound;
	private System.Windows.Forms.ColumnHeader col_flag;
	private System.Windows.Forms.ListView lst_flag_sounds;
	private System.Windows.Forms.Label 		lbl_flag_sounds;
	private System.Windows.Forms.Panel pnl_sound_spec_data;
	private System.Windows.Forms.Panel pnl_new;
	private System.Windows.Forms.Panel pnl_delete;
	internal System.Windows.Forms.Button cmd_new_response;
	internal System.Windows.Forms.Button cmd_delete;
	private System.Windows.Forms.Panel pnl_event_response_data;
	internal System.Windows.Forms.Panel pnl_static_mesh;
	internal System.Windows.Forms.TextBox txt_static_mesh;
	internal System.Windows.Forms.Panel pnl_target_class;
	internal System.Windows.Forms.TextBox txt_target_class;
	internal System.Windows.Forms.Label lbl_target_class;
	internal System.Windows.Forms.TextBox txt_tag;
	internal System.Windows.Forms.Label lbl_tag;
	internal System.Windows.Forms.Label lbl_static_mesh;
	internal System.Windows.Forms.Panel pnl_event_response_buttons;
	internal System.Windows.Forms.GroupBox grp_effect_spec_common;
	private System.Windows.Forms.Panel pnl_rotation_offset;
	private System.Windows.Forms.Panel pnl_rotation_offset_struct;
	private System.Windows.Forms.TextBox txt_yaw;
	private System.Windows.Forms.Label lbl_yaw;
	private System.Windows.Forms.TextBox txt_pitch;
	private System.Windows.Forms.Label lbl_pitch;
	private System.Windows.Forms.TextBox txt_roll;
	private System.Windows.Forms.Label lbl_roll;
	private System.Windows.Forms.Label lbl_rotation_offset;
	private System.Windows.Forms.Panel pnl_location_offset;
	private System.Windows.Forms.Panel pnl_loc_offset_struct;
	private System.Windows.Forms.TextBox txt_z;
	private System.Windows.Forms.Label lbl_z;
	private System.Windows.Forms.TextBox txt_y;
	private System.Windows.Forms.Label lbl_y;
	private System.Windows.Forms.TextBox txt_x;
	private System.Windows.Forms.Label lbl_x;
	private System.Windows.Forms.Label lbl_location_offset;
	private System.Windows.Forms.Panel pnl_attachment_bone;
	private System.Windows.Forms.TextBox txt_attachment_bone;
	private System.Windows.Forms.Label lbl_attachment_bone;
	private System.Windows.Forms.Panel pnl_attach_to_source;
	private System.Windows.Forms.CheckBox chk_attach_to_source;
	internal System.Windows.Forms.GroupBox grp_visual_effect_spec;
	private System.Windows.Forms.Panel pnl_materials;
	private System.Windows.Forms.ListView lst_materials;
	private System.Windows.Forms.ColumnHeader col_material;
	private System.Windows.Forms.ColumnHeader col_effect_class;
	internal System.Windows.Forms.Panel pnl_spec_buttons;
	private System.Windows.Forms.Panel pnl_delete_spec;
	internal System.Windows.Forms.Button cmd_delete_spec;
	internal System.Windows.Forms.Panel pnl_event;
	internal System.Windows.Forms.ComboBox cbo_event;
	internal System.Windows.Forms.Label lbl_event;
	private System.Windows.Forms.Panel pnl_event_response_name;
	private System.Windows.Forms.Label lbl_event_response_name;
	private System.Windows.Forms.TextBox txt_event_response_name;
	private System.Windows.Forms.Panel pnl_effect_spec_name;
	private System.Windows.Forms.TextBox txt_effect_spec_name;
	private System.Windows.Forms.Label lbl_effect_spec_name;
	private System.Windows.Forms.MenuItem menu_file_revert;
	private System.Windows.Forms.Panel pnl_add_material;
	private System.Windows.Forms.Panel pnl_new_material;
	internal System.Windows.Forms.Button cmd_add_material;
	private System.Windows.Forms.Panel pnl_remove_material_buttons;
	private System.Windows.Forms.Panel pnl_remove_material;
	internal System.Windows.Forms.Button cmd_remove_material;
	private System.Windows.Forms.TextBox txt_new_effect_class;
	internal System.Windows.Forms.Panel pnl_source_class;
	internal System.Windows.Forms.TextBox txt_source_class;
	internal System.Windows.Forms.Label lbl_source_class;
	private System.Windows.Forms.ComboBox cbo_new_material;
	internal System.Windows.Forms.Panel pnl_tag_suffix;
	private System.Windows.Forms.Panel pnl_tag;
	private System.Windows.Forms.Panel pnl_suffix;
	internal System.Windows.Forms.TextBox txt_suffix;
	internal System.Windows.Forms.Label lbl_suffix;
	/// <summary>
	/// A PropertyGrid shows and edits the public properties of whatever object is assigned to its
	/// SelectedObject property.
	/// </summary>
	private System.Windows.Forms.PropertyGrid prp_specification;
	private System.Windows.Forms.Label lbl_sound_tip;
	private System.Windows.Forms.Panel pnl_spec_details;
	private System.Windows.Forms.GroupBox grp_filter;
	private System.Windows.Forms.Panel pnl_filter_subsystem;
	private System.Windows.Forms.Label lbl_filter_subsystem;
	private System.Windows.Forms.ComboBox cbo_filter_subsystem;
	private System.Windows.Forms.Panel pnl_filter_contains;
	private System.Windows.Forms.TextBox txt_filter_contains;
	private System.Windows.Forms.Label lbl_filter_contains;
	private System.Windows.Forms.Panel pnl_contexts_accent;
	private System.Windows.Forms.Panel pnl_effect_specs_accent;
	private System.Windows.Forms.GroupBox grp_contexts;
	private System.Windows.Forms.ListView lst_contexts;
	private System.Windows.Forms.ColumnHeader col_contexts;
	private System.Windows.Forms.Panel pnl_remove_context_controls;
	private System.Windows.Forms.Panel pnl_remove_context_button;
	internal System.Windows.Forms.Button cmd_remove_context;
	private System.Windows.Forms.Panel pnl_add_context_controls;
	private System.Windows.Forms.ComboBox cbo_context;
	private System.Windows.Forms.Panel pnl_add_context_button;
	internal System.Windows.Forms.Button cmd_add_context;
	private System.Windows.Forms.GroupBox grp_effect_specs;
	internal System.Windows.Forms.ListView lst_effect_specifications;
	internal System.Windows.Forms.ColumnHeader col_effect_specification;
	internal System.Windows.Forms.ColumnHeader col_chance;
	private System.Windows.Forms.Panel pnl_effect_specs_buttons;
	private System.Windows.Forms.Panel pnl_duplicate_spec;
	private System.Windows.Forms.Button cmd_duplicate_spec;
	private System.Windows.Forms.Panel pnl_new_spec;
	internal System.Windows.Forms.Button cmd_new_spec;
	private System.Windows.Forms.Panel pnl_spec_remove;
	internal System.Windows.Forms.Button cmd_spec_remove;
	private System.Windows.Forms.Panel pnl_spec_add;
	internal System.Windows.Forms.Button cmd_spec_add;
	private System.Windows.Forms.Panel pnl_modify_chance;
	private System.Windows.Forms.Label lbl_modify_chance;
	private System.Windows.Forms.TextBox txt_chance;
	private System.Windows.Forms.Panel pnl_total_chance;
	private System.Windows.Forms.Label lbl_total_chance;
	private System.Windows.Forms.TextBox txt_total_chance;
	private System.Windows.Forms.Button cmd_sort_events;
	private System.Windows.Forms.Button cmd_refresh;
	private System.Windows.Forms.Panel pnl_precache;
	private System.Windows.Forms.CheckBox chk_precache;

	#endregion

#region Model Data
	/// <summary>
	/// Both selections start as null, so any code reading them has to handle the case where nothing
	/// has been assigned yet.
	/// </summary>
	private EventResponse selected_event_response = null;
	private EffectSpecification selected_effect_specification = null;

	/// <summary>
	/// All four subsystem data references share one type and start as null; active_subsystem_data
	/// and reference_active_subsystem_data are separate fields, so assigning one leaves the other
	/// unchanged.
	/// </summary>
	private EffectsSubsystemData visual_effects_data = null;
	private EffectsSubsystemData sound_effects_data = null;
	private EffectsSubsystemData active_subsystem_data = null;
	private EffectsSubsystemData reference_active_subsystem_data = null;
	/// <summary>
	/// Index fields start at -1, a value outside the valid range 0 to Count - 1 of any list, so
	/// they cannot be mistaken for a real position before being set.
	/// </summary>
	private int reference_selected_response_index = -1;
	private EventResponse reference_selected_event_response = null;
	private int reference_selected_specification_index = -1;
#endregion

#region Application Logic
	/// <summary>
	/// All three flags start false, so the form begins outside each of these modes until a method
	/// sets them.
	/// </summary>
	private bool populating_response = false;
	private bool populating_spec = false;
	private bool changing_spec_name = false;
#endregion

	#region App Windows
	/// <summary>
	/// Container for the designer's non-visual components; Dispose disposes it only when it has
	/// been assigned.
	/// </summary>
	private System.ComponentModel.IContainer components = null;

	/// <summary>
	/// Field initializers run before the constructor body, so both dialogs are created before
	/// InitializeComponent, and each FormMain owns exactly one instance of each.
	/// </summary>
	private FormAddSpecification frm_add_spec = new FormAddSpecification();
	private FormNewSpecificationName frm_new_spec_name = new FormNewSpecificationName();
	#endregion
}

}
