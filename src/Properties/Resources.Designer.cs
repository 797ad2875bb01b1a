namespace waterBoard7.Properties
{
    /// <summary>
    /// Strongly typed access to the images in Resources.resx. Every image is a blank placeholder
    /// (blank.png): the program's own art is not part of this source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() { }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (ReferenceEquals(resourceMan, null))
                    resourceMan = new global::System.Resources.ResourceManager("waterBoard7.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap O_close
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("O_close", resourceCulture); }
        }

        internal static System.Drawing.Bitmap O_max
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("O_max", resourceCulture); }
        }

        internal static System.Drawing.Bitmap O_min
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("O_min", resourceCulture); }
        }

        internal static System.Drawing.Bitmap I_max_vert
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("I_max_vert", resourceCulture); }
        }

        internal static System.Drawing.Bitmap I_max_horizantal
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("I_max_horizantal", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Settings_16x
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Settings_16x", resourceCulture); }
        }

        internal static System.Drawing.Bitmap CPU_16x
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("CPU_16x", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Lock_16x
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Lock_16x", resourceCulture); }
        }

        internal static System.Drawing.Bitmap USB_16x
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("USB_16x", resourceCulture); }
        }

        internal static System.Drawing.Bitmap usb_stick
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("usb_stick", resourceCulture); }
        }

        internal static System.Drawing.Bitmap StatusOK_15_15
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("StatusOK_15_15", resourceCulture); }
        }

        internal static System.Drawing.Bitmap StatusNo_12_12
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("StatusNo_12_12", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Help15
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Help15", resourceCulture); }
        }

        internal static System.Drawing.Bitmap vizrt
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("vizrt", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Copy_6524
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Copy_6524", resourceCulture); }
        }

        internal static System.Drawing.Bitmap EN
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("EN", resourceCulture); }
        }

        internal static System.Drawing.Bitmap PlayVideo_16x
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("PlayVideo_16x", resourceCulture); }
        }

        internal static System.Drawing.Bitmap clock_16xMD
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("clock_16xMD", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Play15
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Play15", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Stop15
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Stop15", resourceCulture); }
        }

        internal static System.Drawing.Bitmap PlayMD
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("PlayMD", resourceCulture); }
        }

        internal static System.Drawing.Bitmap PlayMDGray
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("PlayMDGray", resourceCulture); }
        }

        internal static System.Drawing.Bitmap StopMD
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("StopMD", resourceCulture); }
        }

        internal static System.Drawing.Bitmap StopMDGray
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("StopMDGray", resourceCulture); }
        }

        internal static System.Drawing.Bitmap penNO16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("penNO16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap penOK16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("penOK16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap up_gray
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("up_gray", resourceCulture); }
        }

        internal static System.Drawing.Bitmap down_gray
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("down_gray", resourceCulture); }
        }

        internal static System.Drawing.Bitmap ExpandDown_16x
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ExpandDown_16x", resourceCulture); }
        }

        internal static System.Drawing.Bitmap remote
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("remote", resourceCulture); }
        }

        internal static System.Drawing.Bitmap ToggleOfficeKeyboardScheme_16x
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ToggleOfficeKeyboardScheme_16x", resourceCulture); }
        }

        internal static System.Drawing.Bitmap BottomRightOfTwoRowsTwoColumns_16x
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("BottomRightOfTwoRowsTwoColumns_16x", resourceCulture); }
        }

        internal static System.Drawing.Bitmap SearchFolderClosed
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("SearchFolderClosed", resourceCulture); }
        }

        internal static System.Drawing.Bitmap EventsGoal_32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("EventsGoal_32", resourceCulture); }
        }

        internal static System.Drawing.Bitmap EventsOwnGoal_32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("EventsOwnGoal_32", resourceCulture); }
        }

        internal static System.Drawing.Bitmap EventsPenaltyGoal_32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("EventsPenaltyGoal_32", resourceCulture); }
        }

        internal static System.Drawing.Bitmap EventsPenaltyMissed_32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("EventsPenaltyMissed_32", resourceCulture); }
        }

        internal static System.Drawing.Bitmap EventsInOut_32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("EventsInOut_32", resourceCulture); }
        }

        internal static System.Drawing.Bitmap EventsYellow_32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("EventsYellow_32", resourceCulture); }
        }

        internal static System.Drawing.Bitmap EventsYellowRed_32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("EventsYellowRed_32", resourceCulture); }
        }

        internal static System.Drawing.Bitmap EventsRed_32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("EventsRed_32", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Error18
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Error18", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Error12
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Error12", resourceCulture); }
        }

        internal static System.Drawing.Bitmap ErrorGray
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ErrorGray", resourceCulture); }
        }

        internal static System.Drawing.Bitmap _goal
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_goal", resourceCulture); }
        }

        internal static System.Drawing.Bitmap _goalown
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_goalown", resourceCulture); }
        }

        internal static System.Drawing.Bitmap _penalty
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_penalty", resourceCulture); }
        }

        internal static System.Drawing.Bitmap _yellowcard
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_yellowcard", resourceCulture); }
        }

        internal static System.Drawing.Bitmap _yellow2card
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_yellow2card", resourceCulture); }
        }

        internal static System.Drawing.Bitmap _redcard
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_redcard", resourceCulture); }
        }

        internal static System.Drawing.Bitmap EventAdded_16x
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("EventAdded_16x", resourceCulture); }
        }

        internal static System.Drawing.Bitmap timer_16xLG
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("timer_16xLG", resourceCulture); }
        }

        internal static System.Drawing.Bitmap FlagDarkGreen_16x
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("FlagDarkGreen_16x", resourceCulture); }
        }

        internal static System.Drawing.Bitmap FlagDarkRed_16x
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("FlagDarkRed_16x", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Media_16x
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Media_16x", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Media_null_16x
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Media_null_16x", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Media_search_16x
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Media_search_16x", resourceCulture); }
        }

        internal static System.Drawing.Bitmap SearchFolderClosed_16x
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("SearchFolderClosed_16x", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Loop_16xLG
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Loop_16xLG", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Volume_16x
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Volume_16x", resourceCulture); }
        }

        internal static System.Drawing.Bitmap ReturnValue
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ReturnValue", resourceCulture); }
        }

        internal static System.Drawing.Bitmap PhotoCollection_16x
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("PhotoCollection_16x", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Save_16x
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Save_16x", resourceCulture); }
        }

        internal static System.Drawing.Bitmap SaveAs_16x
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("SaveAs_16x", resourceCulture); }
        }

        internal static System.Drawing.Bitmap insertRow
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("insertRow", resourceCulture); }
        }

        internal static System.Drawing.Bitmap deleteRow
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("deleteRow", resourceCulture); }
        }

        internal static System.Drawing.Bitmap NewProperty_6860
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("NewProperty_6860", resourceCulture); }
        }

        internal static System.Drawing.Bitmap XSDSchema_ElementIcon_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("XSDSchema_ElementIcon_16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap ColorDialog_16x
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ColorDialog_16x", resourceCulture); }
        }

        internal static System.Drawing.Bitmap eye_block
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("eye_block", resourceCulture); }
        }

        internal static System.Drawing.Bitmap eye_none
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("eye_none", resourceCulture); }
        }

        internal static System.Drawing.Bitmap EditTitleString_357
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("EditTitleString_357", resourceCulture); }
        }

        internal static System.Drawing.Bitmap FontDialogControl_16x
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("FontDialogControl_16x", resourceCulture); }
        }

        internal static System.Drawing.Bitmap DockTop
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("DockTop", resourceCulture); }
        }

        internal static System.Drawing.Bitmap DockBottom
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("DockBottom", resourceCulture); }
        }

        internal static System.Drawing.Bitmap opacity
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("opacity", resourceCulture); }
        }

        internal static System.Drawing.Bitmap NewRow_16x
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("NewRow_16x", resourceCulture); }
        }

        internal static System.Drawing.Bitmap NewBuildDefinition_8952
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("NewBuildDefinition_8952", resourceCulture); }
        }

        internal static System.Drawing.Bitmap AddUser_16x
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("AddUser_16x", resourceCulture); }
        }

        internal static System.Drawing.Bitmap DeleteUser_16x
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("DeleteUser_16x", resourceCulture); }
        }

        internal static System.Drawing.Bitmap checkbox_16xMD
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("checkbox_16xMD", resourceCulture); }
        }

        internal static System.Drawing.Bitmap CleanData_16x
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("CleanData_16x", resourceCulture); }
        }

        internal static System.Drawing.Bitmap SearchAndApps_16x
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("SearchAndApps_16x", resourceCulture); }
        }

        internal static System.Drawing.Bitmap arrow_back_16xLG
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("arrow_back_16xLG", resourceCulture); }
        }

        internal static System.Drawing.Bitmap arrow_Forward_16xLG
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("arrow_Forward_16xLG", resourceCulture); }
        }

        internal static System.Drawing.Bitmap filter_16xMD
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("filter_16xMD", resourceCulture); }
        }

        internal static System.Drawing.Bitmap StopFilter_16x
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("StopFilter_16x", resourceCulture); }
        }

        internal static System.Drawing.Bitmap ChatGPT16W
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ChatGPT16W", resourceCulture); }
        }
    }
}
