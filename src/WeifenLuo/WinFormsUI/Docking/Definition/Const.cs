/*
 * Holds string constants: the name of a docking resource set and the identifiers of images for
 * dock indicators and pane buttons. Every ImageId value is identical to its field name, so a new
 * entry should keep name and value the same to match.
 */
namespace WeifenLuo.WinFormsUI.Docking.Definition
{
    /// <summary>
    /// ResDocking is the only member.
    /// </summary>
    public class Const
    {
        public const string ResDocking = "ResDocking";
    }

    /// <summary>
    /// Names for the dock indicator diamond and panel images, with _Active variants for the panel
    /// images, plus pane buttons such as close, dock, option and auto-hide.
    /// </summary>
    public class ImageId
    {
        public const string DockIndicator_PaneDiamond_Left = "DockIndicator_PaneDiamond_Left";
        public const string DockIndicator_PaneDiamond_Right = "DockIndicator_PaneDiamond_Right";
        public const string DockIndicator_PaneDiamond_Top = "DockIndicator_PaneDiamond_Top";
        public const string DockIndicator_PanelBottom = "DockIndicator_PanelBottom";
        public const string DockIndicator_PanelBottom_Active = "DockIndicator_PanelBottom_Active";
        public const string DockPane_Close = "DockPane_Close";
        public const string DockPane_Dock = "DockPane_Dock";
        public const string DockPane_Option = "DockPane_Option";
        public const string DockPane_AutoHide = "DockPane_AutoHide";
        public const string DockIndicator_PaneDiamond = "DockIndicator_PaneDiamond";
        public const string DockIndicator_PaneDiamond_Bottom = "DockIndicator_PaneDiamond_Bottom";
        public const string DockIndicator_PaneDiamond_Fill = "DockIndicator_PaneDiamond_Fill";
        /// <summary>
        /// HotSpot and HotSpotIndex are separate identifiers next to the diamond image identifiers.
        /// </summary>
        public const string DockIndicator_PaneDiamond_HotSpot = "DockIndicator_PaneDiamond_HotSpot";
        public const string DockIndicator_PaneDiamond_HotSpotIndex = "DockIndicator_PaneDiamond_HotSpotIndex";
        public const string DockPane_OptionOverflow = "DockPane_OptionOverflow";
        public const string DockIndicator_PanelFill = "DockIndicator_PanelFill";
        public const string DockIndicator_PanelFill_Active = "DockIndicator_PanelFill_Active";
        public const string DockIndicator_PanelLeft = "DockIndicator_PanelLeft";
        public const string DockIndicator_PanelLeft_Active = "DockIndicator_PanelLeft_Active";
        public const string DockIndicator_PanelRight = "DockIndicator_PanelRight";
        public const string DockIndicator_PanelRight_Active = "DockIndicator_PanelRight_Active";
        public const string DockIndicator_PanelTop = "DockIndicator_PanelTop";
        public const string DockIndicator_PanelTop_Active = "DockIndicator_PanelTop_Active";
    }
}
