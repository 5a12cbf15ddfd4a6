/*
 * Fills a shared ResourceManager with the English strings for the docking controls, in two
 * directions. The texts table maps a language code, here "eng", to a dictionary from IDS_
 * identifiers to display text, and the inverse table maps a display text back to its identifier.
 * Factory is the only method. It first makes sure the "eng" dictionary exists, then registers the
 * reverse entries, then the forward entries. Every insert is guarded by ContainsKey, so running it
 * again, or after another source has filled the same tables, adds only what is missing and
 * replaces nothing already present.
 */
using System;
using System.Collections.Generic;
using System.Resources;

namespace Common
{
    /// <summary>
    /// Declares no fields or instance members. Everything Factory touches belongs to the
    /// ResourceManager passed to it, so two calls with different managers share no entries through
    /// this class.
    /// </summary>
    public class WeifenLuoDocking_Generated
    {
        /// <summary>
        /// Merges this module's strings into self and returns nothing. self must not be null: the
        /// first statement dereferences it, so a null argument throws NullReferenceException before
        /// any entry is added. The caller is not told which entries were new and which were
        /// skipped. Present keys are never replaced, so when several registrations feed the same
        /// manager, whichever runs first fixes the value of any key they share.
        /// </summary>
        public static void Factory(ResourceManager self)
        {
            // The forward half further down indexes self.texts["eng"] directly for each entry.
            // Without this step that indexer would throw KeyNotFoundException on its first use.
            // The bucket is created only when it is missing, so entries another registration has
            // already put in it are kept.
            if (!self.texts.ContainsKey("eng"))
            {
                // A Dictionary<string, string> created here uses the default string comparer,
                // which is ordinal and case-sensitive. In that case identifiers must be looked up
                // with the exact casing used below; for example, ids_c__docking would not find the
                // IDS_C__Docking entry.
                self.texts.Add("eng",new System.Collections.Generic.Dictionary<string, string>());
            }

            // Reverse half: each key is a display text exactly as the forward half stores it, and
            // each value is the identifier that text belongs to. Every key is checked before Add,
            // so a text already mapped by an earlier call or another registration keeps its first
            // identifier and raises no duplicate-key error. Neither half reads the other, so
            // running the reverse half first has no effect on the result.
            if (!self.inverse.ContainsKey("Docking"))
            {
                self.inverse.Add("Docking","IDS_C__Docking");
            }
            // This label and the Property Changed label that follows are short, common phrases.
            // Once any registration maps one of them, that identifier stays, and the pairing made
            // here is skipped.
            if (!self.inverse.ContainsKey("Docking Notification"))
            {
                self.inverse.Add("Docking Notification","IDS_C__DockingNotification");
            }
            if (!self.inverse.ContainsKey("Property Changed"))
            {
                self.inverse.Add("Property Changed","IDS_C__PropertyChanged");
            }
            // The parentheses are part of the key. A lookup of the bare word Float does not reach
            // this entry.
            if (!self.inverse.ContainsKey("(Float)"))
            {
                self.inverse.Add("(Float)","IDS_DockAreaEditor_FloatCheckBoxText");
            }
            // This text and the matching forward value further down are separate literals. If the
            // wording is changed in only one of them, the pair breaks: the forward table hands out
            // a sentence the reverse table no longer recognises, or the reverse table keeps a
            // sentence nothing produces.
            if (!self.inverse.ContainsKey("Determines if end user drag and drop docking is allowed."))
            {
                self.inverse.Add("Determines if end user drag and drop docking is allowed.","IDS_DockContent_AllowEndUserDocking_Description");
            }
            // The key is the whole sentence, comparison signs and semicolon included, as it
            // appears in the forward value of IDS_DockContent_AutoHidePortion_Description. The
            // sentence tells users that a value below 1 is a portion and a value of 1 or more is a
            // pixel size. This method only stores that text and checks no such value.
            if (!self.inverse.ContainsKey("The size to display the content in auto hide mode. Value < 1 to specify the size in portion; value >= 1 to specify the size in pixel."))
            {
                self.inverse.Add("The size to display the content in auto hide mode. Value < 1 to specify the size in portion; value >= 1 to specify the size in pixel.","IDS_DockContent_AutoHidePortion_Description");
            }
            // The close-button enable text and the close-button visibility text that follows are
            // different sentences, so they are separate keys with separate identifiers. Editing
            // one leaves the other's pairing intact.
            if (!self.inverse.ContainsKey("Enable/Disable the close button of the content."))
            {
                self.inverse.Add("Enable/Disable the close button of the content.","IDS_DockContent_CloseButton_Description");
            }
            if (!self.inverse.ContainsKey("Shows or hides the close button of the content. This property does not function with System MDI Document Style."))
            {
                self.inverse.Add("Shows or hides the close button of the content. This property does not function with System MDI Document Style.","IDS_DockContent_CloseButtonVisible_Description");
            }
            if (!self.inverse.ContainsKey("The form must be of type IDockContent."))
            {
                self.inverse.Add("The form must be of type IDockContent.","IDS_DockContent_Constructor_InvalidForm");
            }
            if (!self.inverse.ContainsKey("Gets or sets a value indicating in which area of the DockPanel the content allowed to show."))
            {
                self.inverse.Add("Gets or sets a value indicating in which area of the DockPanel the content allowed to show.","IDS_DockContent_DockAreas_Description");
            }
            if (!self.inverse.ContainsKey("Occurs when the value of DockState property changed."))
            {
                self.inverse.Add("Occurs when the value of DockState property changed.","IDS_DockContent_DockStateChanged_Description");
            }
            if (!self.inverse.ContainsKey("Indicates the content will be hidden instead of being closed."))
            {
                self.inverse.Add("Indicates the content will be hidden instead of being closed.","IDS_DockContent_HideOnClose_Description");
            }
            if (!self.inverse.ContainsKey("The desired docking state when first showing."))
            {
                self.inverse.Add("The desired docking state when first showing.","IDS_DockContent_ShowHint_Description");
            }
            if (!self.inverse.ContainsKey("Context menu displayed for the dock pane tab strip."))
            {
                self.inverse.Add("Context menu displayed for the dock pane tab strip.","IDS_DockContent_TabPageContextMenu_Description");
            }
            if (!self.inverse.ContainsKey("The tab text displayed in the dock pane. If not set, the Text property will be used."))
            {
                self.inverse.Add("The tab text displayed in the dock pane. If not set, the Text property will be used.","IDS_DockContent_TabText_Description");
            }
            if (!self.inverse.ContainsKey("The text displayed when mouse hovers over the tab."))
            {
                self.inverse.Add("The text displayed when mouse hovers over the tab.","IDS_DockContent_ToolTipText_Description");
            }
            // This generic sentence is paired only with the AutoHidePortion identifier. Any code
            // that reverses the same wording gets that identifier, whatever situation produced the
            // text.
            if (!self.inverse.ContainsKey("The provided value is out of range."))
            {
                self.inverse.Add("The provided value is out of range.","IDS_DockContentHandler_AutoHidePortion_OutOfRange");
            }
            if (!self.inverse.ContainsKey("Invalid Value: The value of DockAreas conflicts with current DockState."))
            {
                self.inverse.Add("Invalid Value: The value of DockAreas conflicts with current DockState.","IDS_DockContentHandler_DockAreas_InvalidValue");
            }
            // This sentence is also the forward value of
            // IDS_DockContentHandler_FloatPane_InvalidValue, but the reverse table receives it
            // only once, paired with the DockPane identifier. A reverse lookup of the sentence
            // therefore yields IDS_DockContentHandler_DockPane_InvalidValue, even when the text
            // was fetched through the FloatPane identifier.
            if (!self.inverse.ContainsKey("The pane is invalid. Check the IsFloat and DockPanel properties of this dock pane."))
            {
                self.inverse.Add("The pane is invalid. Check the IsFloat and DockPanel properties of this dock pane.","IDS_DockContentHandler_DockPane_InvalidValue");
            }
            // The key has two spaces before the word property, copied exactly from the forward
            // value. A text with a single space there is a different key and does not match this
            // entry.
            if (!self.inverse.ContainsKey("Invalid value, conflicts with DockableAreas  property."))
            {
                self.inverse.Add("Invalid value, conflicts with DockableAreas  property.","IDS_DockContentHandler_IsFloat_InvalidValue");
            }
            if (!self.inverse.ContainsKey("The dock state is invalid."))
            {
                self.inverse.Add("The dock state is invalid.","IDS_DockContentHandler_SetDockState_InvalidState");
            }
            // The dock panel is null. and DockPanel can not be null., further on, differ in
            // wording. They are therefore separate keys with separate identifiers, even though
            // both concern a missing panel.
            if (!self.inverse.ContainsKey("The dock panel is null."))
            {
                self.inverse.Add("The dock panel is null.","IDS_DockContentHandler_SetDockState_NullPanel");
            }
            if (!self.inverse.ContainsKey("Invalid beforeContent, it must be contained by the pane."))
            {
                self.inverse.Add("Invalid beforeContent, it must be contained by the pane.","IDS_DockContentHandler_Show_InvalidBeforeContent");
            }
            // The \" escapes put real quotation marks into the key. The stored text contains quote
            // characters around Unknown and Hidden and no backslashes, and a reverse lookup must
            // contain the same quotes.
            if (!self.inverse.ContainsKey("Invalid DockState: Content can not be showed as \"Unknown\" or \"Hidden\"."))
            {
                self.inverse.Add("Invalid DockState: Content can not be showed as \"Unknown\" or \"Hidden\".","IDS_DockContentHandler_Show_InvalidDockState");
            }
            if (!self.inverse.ContainsKey("The previous pane is invalid. It can not be null, and its docking state must not be auto-hide."))
            {
                self.inverse.Add("The previous pane is invalid. It can not be null, and its docking state must not be auto-hide.","IDS_DockContentHandler_Show_InvalidPrevPane");
            }
            if (!self.inverse.ContainsKey("DockPanel can not be null."))
            {
                self.inverse.Add("DockPanel can not be null.","IDS_DockContentHandler_Show_NullDockPanel");
            }
            // The capital P in Pane is part of the key, copied as-is from the forward value of
            // IDS_DockContentHandler_Show_NullPane.
            if (!self.inverse.ContainsKey("The Pane can not be null."))
            {
                self.inverse.Add("The Pane can not be null.","IDS_DockContentHandler_Show_NullPane");
            }
            if (!self.inverse.ContainsKey("Invalid value, check DockableAreas property."))
            {
                self.inverse.Add("Invalid value, check DockableAreas property.","IDS_DockContentHandler_ShowHint_InvalidValue");
            }
            if (!self.inverse.ContainsKey("Invalid DockPanel."))
            {
                self.inverse.Add("Invalid DockPanel.","IDS_DockDragSource_DockTo_InvalidPanel");
            }
            // From here on, most keys are bitmap resource references rather than messages. Each
            // string holds a relative path, where \\ in source becomes a single backslash at
            // runtime, then a semicolon, then an assembly-qualified type name. The same string is
            // the forward value of the identifier given here, so these pairs go through both
            // tables like the prose entries. Nothing in this method loads or checks the file.
            if (!self.inverse.ContainsKey("Resource\\DockIndicator_PaneDiamond.bmp;System.Drawing.Bitmap, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a"))
            {
                self.inverse.Add("Resource\\DockIndicator_PaneDiamond.bmp;System.Drawing.Bitmap, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a","IDS_DockIndicator_PaneDiamond");
            }
            // The diamond entries differ only in the suffix after PaneDiamond. Each suffix gives
            // both a distinct path and a distinct identifier, so a new variant needs one reverse
            // entry here and one forward entry below. Order within a half matters only when two
            // entries share a key, and then the earlier one wins.
            if (!self.inverse.ContainsKey("Resource\\DockIndicator_PaneDiamond_Bottom.bmp;System.Drawing.Bitmap, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a"))
            {
                self.inverse.Add("Resource\\DockIndicator_PaneDiamond_Bottom.bmp;System.Drawing.Bitmap, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a","IDS_DockIndicator_PaneDiamond_Bottom");
            }
            if (!self.inverse.ContainsKey("Resource\\DockIndicator_PaneDiamond_Fill.bmp;System.Drawing.Bitmap, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a"))
            {
                self.inverse.Add("Resource\\DockIndicator_PaneDiamond_Fill.bmp;System.Drawing.Bitmap, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a","IDS_DockIndicator_PaneDiamond_Fill");
            }
            if (!self.inverse.ContainsKey("Resource\\DockIndicator_PaneDiamond_HotSpot.bmp;System.Drawing.Bitmap, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a"))
            {
                self.inverse.Add("Resource\\DockIndicator_PaneDiamond_HotSpot.bmp;System.Drawing.Bitmap, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a","IDS_DockIndicator_PaneDiamond_HotSpot");
            }
            if (!self.inverse.ContainsKey("Resource\\DockIndicator_PaneDiamond_HotSpotIndex.bmp;System.Drawing.Bitmap, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a"))
            {
                self.inverse.Add("Resource\\DockIndicator_PaneDiamond_HotSpotIndex.bmp;System.Drawing.Bitmap, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a","IDS_DockIndicator_PaneDiamond_HotSpotIndex");
            }
            if (!self.inverse.ContainsKey("Resource\\DockIndicator_PaneDiamond_Left.bmp;System.Drawing.Bitmap, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a"))
            {
                self.inverse.Add("Resource\\DockIndicator_PaneDiamond_Left.bmp;System.Drawing.Bitmap, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a","IDS_DockIndicator_PaneDiamond_Left");
            }
            if (!self.inverse.ContainsKey("Resource\\DockIndicator_PaneDiamond_Right.bmp;System.Drawing.Bitmap, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a"))
            {
                self.inverse.Add("Resource\\DockIndicator_PaneDiamond_Right.bmp;System.Drawing.Bitmap, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a","IDS_DockIndicator_PaneDiamond_Right");
            }
            if (!self.inverse.ContainsKey("Resource\\DockIndicator_PaneDiamond_Top.bmp;System.Drawing.Bitmap, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a"))
            {
                self.inverse.Add("Resource\\DockIndicator_PaneDiamond_Top.bmp;System.Drawing.Bitmap, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a","IDS_DockIndicator_PaneDiamond_Top");
            }
            // Each panel side has two images, a plain one and an _Active one, registered as
            // separate keys with separate identifiers. Within the reverse table the only thing
            // that tells them apart is the file name inside the string.
            if (!self.inverse.ContainsKey("Resource\\DockIndicator_PanelBottom.bmp;System.Drawing.Bitmap, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a"))
            {
                self.inverse.Add("Resource\\DockIndicator_PanelBottom.bmp;System.Drawing.Bitmap, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a","IDS_DockIndicator_PanelBottom");
            }
            if (!self.inverse.ContainsKey("Resource\\DockIndicator_PanelBottom_Active.bmp;System.Drawing.Bitmap, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a"))
            {
                self.inverse.Add("Resource\\DockIndicator_PanelBottom_Active.bmp;System.Drawing.Bitmap, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a","IDS_DockIndicator_PanelBottom_Active");
            }
            if (!self.inverse.ContainsKey("Resource\\DockIndicator_PanelFill.bmp;System.Drawing.Bitmap, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a"))
            {
                self.inverse.Add("Resource\\DockIndicator_PanelFill.bmp;System.Drawing.Bitmap, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a","IDS_DockIndicator_PanelFill");
            }
            if (!self.inverse.ContainsKey("Resource\\DockIndicator_PanelFill_Active.bmp;System.Drawing.Bitmap, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a"))
            {
                self.inverse.Add("Resource\\DockIndicator_PanelFill_Active.bmp;System.Drawing.Bitmap, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a","IDS_DockIndicator_PanelFill_Active");
            }
            if (!self.inverse.ContainsKey("Resource\\DockIndicator_PanelLeft.bmp;System.Drawing.Bitmap, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a"))
            {
                self.inverse.Add("Resource\\DockIndicator_PanelLeft.bmp;System.Drawing.Bitmap, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a","IDS_DockIndicator_PanelLeft");
            }
            if (!self.inverse.ContainsKey("Resource\\DockIndicator_PanelLeft_Active.bmp;System.Drawing.Bitmap, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a"))
            {
                self.inverse.Add("Resource\\DockIndicator_PanelLeft_Active.bmp;System.Drawing.Bitmap, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a","IDS_DockIndicator_PanelLeft_Active");
            }
            if (!self.inverse.ContainsKey("Resource\\DockIndicator_PanelRight.bmp;System.Drawing.Bitmap, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a"))
            {
                self.inverse.Add("Resource\\DockIndicator_PanelRight.bmp;System.Drawing.Bitmap, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a","IDS_DockIndicator_PanelRight");
            }
            if (!self.inverse.ContainsKey("Resource\\DockIndicator_PanelRight_Active.bmp;System.Drawing.Bitmap, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a"))
            {
                self.inverse.Add("Resource\\DockIndicator_PanelRight_Active.bmp;System.Drawing.Bitmap, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a","IDS_DockIndicator_PanelRight_Active");
            }
            if (!self.inverse.ContainsKey("Resource\\DockIndicator_PanelTop.bmp;System.Drawing.Bitmap, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a"))
            {
                self.inverse.Add("Resource\\DockIndicator_PanelTop.bmp;System.Drawing.Bitmap, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a","IDS_DockIndicator_PanelTop");
            }
            if (!self.inverse.ContainsKey("Resource\\DockIndicator_PanelTop_Active.bmp;System.Drawing.Bitmap, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a"))
            {
                self.inverse.Add("Resource\\DockIndicator_PanelTop_Active.bmp;System.Drawing.Bitmap, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a","IDS_DockIndicator_PanelTop_Active");
            }
            // Entries are laid out by identifier prefix rather than by kind. This tooltip sentence
            // and the ActiveContent message therefore sit between the indicator bitmaps and the
            // pane bitmaps. Searching by identifier is the reliable way to find an entry's partner
            // in the other half.
            if (!self.inverse.ContainsKey("Press SHIFT for docking to full side."))
            {
                self.inverse.Add("Press SHIFT for docking to full side.","IDS_DockIndicator_ToolTipText");
            }
            if (!self.inverse.ContainsKey("Invalid Content: ActiveContent must be one of the visible contents, or null if there is no visible content."))
            {
                self.inverse.Add("Invalid Content: ActiveContent must be one of the visible contents, or null if there is no visible content.","IDS_DockPane_ActiveContent_InvalidValue");
            }
            // The five pane button images (AutoHide, Close, Dock, Option, OptionOverflow) are
            // spread through the DockPane block rather than gathered together, because the layout
            // follows the identifiers. They use the same path, semicolon and type form as the
            // indicator images.
            if (!self.inverse.ContainsKey("Resource\\DockPane_AutoHide.bmp;System.Drawing.Bitmap, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a"))
            {
                self.inverse.Add("Resource\\DockPane_AutoHide.bmp;System.Drawing.Bitmap, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a","IDS_DockPane_AutoHide");
            }
            if (!self.inverse.ContainsKey("Resource\\DockPane_Close.bmp;System.Drawing.Bitmap, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a"))
            {
                self.inverse.Add("Resource\\DockPane_Close.bmp;System.Drawing.Bitmap, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a","IDS_DockPane_Close");
            }
            // The escaped quotes enclose the word null, so the stored text carries quotation marks
            // around it. Several later messages use the same form, including the FloatWindow
            // property message and the FloatWindow constructor message, and each needs its quotes
            // in the key.
            if (!self.inverse.ContainsKey("Invalid argument: Content can not be \"null\"."))
            {
                self.inverse.Add("Invalid argument: Content can not be \"null\".","IDS_DockPane_Constructor_NullContent");
            }
            if (!self.inverse.ContainsKey("Invalid argument: The content's DockPanel can not be \"null\"."))
            {
                self.inverse.Add("Invalid argument: The content's DockPanel can not be \"null\".","IDS_DockPane_Constructor_NullDockPanel");
            }
            if (!self.inverse.ContainsKey("Resource\\DockPane_Dock.bmp;System.Drawing.Bitmap, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a"))
            {
                self.inverse.Add("Resource\\DockPane_Dock.bmp;System.Drawing.Bitmap, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a","IDS_DockPane_Dock");
            }
            if (!self.inverse.ContainsKey("The specified container conflicts with the IsFloat property."))
            {
                self.inverse.Add("The specified container conflicts with the IsFloat property.","IDS_DockPane_DockTo_InvalidContainer");
            }
            // The five DockTo messages are all distinct sentences, so each is its own key.
            // Rewording one of them affects only its own pair.
            if (!self.inverse.ContainsKey("The previous pane does not exist in the nested docking pane collection."))
            {
                self.inverse.Add("The previous pane does not exist in the nested docking pane collection.","IDS_DockPane_DockTo_NoPrevPane");
            }
            if (!self.inverse.ContainsKey("The container can not be null."))
            {
                self.inverse.Add("The container can not be null.","IDS_DockPane_DockTo_NullContainer");
            }
            if (!self.inverse.ContainsKey("The previous pane can not be null when the nested docking pane collection is not empty."))
            {
                self.inverse.Add("The previous pane can not be null when the nested docking pane collection is not empty.","IDS_DockPane_DockTo_NullPrevPane");
            }
            if (!self.inverse.ContainsKey("The previous pane can not be itself."))
            {
                self.inverse.Add("The previous pane can not be itself.","IDS_DockPane_DockTo_SelfPrevPane");
            }
            if (!self.inverse.ContainsKey("FloatWindow property can not be set to \"null\" when DockState is DockState.Float."))
            {
                self.inverse.Add("FloatWindow property can not be set to \"null\" when DockState is DockState.Float.","IDS_DockPane_FloatWindow_InvalidValue");
            }
            if (!self.inverse.ContainsKey("Resource\\DockPane_Option.bmp;System.Drawing.Bitmap, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a"))
            {
                self.inverse.Add("Resource\\DockPane_Option.bmp;System.Drawing.Bitmap, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a","IDS_DockPane_Option");
            }
            if (!self.inverse.ContainsKey("Resource\\DockPane_OptionOverflow.bmp;System.Drawing.Bitmap, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a"))
            {
                self.inverse.Add("Resource\\DockPane_OptionOverflow.bmp;System.Drawing.Bitmap, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a","IDS_DockPane_OptionOverflow");
            }
            if (!self.inverse.ContainsKey("Invalid Content: Content not within the collection."))
            {
                self.inverse.Add("Invalid Content: Content not within the collection.","IDS_DockPane_SetContentIndex_InvalidContent");
            }
            // This sentence is the forward value of three identifiers:
            // IDS_DockPane_SetContentIndex_InvalidIndex, IDS_DockPanel_SetPaneIndex_InvalidIndex
            // and IDS_FloatWindow_SetPaneIndex_InvalidIndex. The reverse table gets only this
            // pairing, so reversing the sentence gives the DockPane identifier whichever of the
            // three produced it.
            if (!self.inverse.ContainsKey("Invalid Index: The index is out of range."))
            {
                self.inverse.Add("Invalid Index: The index is out of range.","IDS_DockPane_SetContentIndex_InvalidIndex");
            }
            if (!self.inverse.ContainsKey("The state for the dock pane is invalid."))
            {
                self.inverse.Add("The state for the dock pane is invalid.","IDS_DockPane_SetDockState_InvalidState");
            }
            if (!self.inverse.ContainsKey("Auto Hide"))
            {
                self.inverse.Add("Auto Hide","IDS_DockPaneCaption_ToolTipAutoHide");
            }
            // Worked round trip. Forward, both IDS_DockPaneCaption_ToolTipClose and
            // IDS_DockPaneStrip_ToolTipClose give Close. Reverse, Close gives back only
            // IDS_DockPaneCaption_ToolTipClose, because that is the single pairing made here. The
            // strip identifier cannot be recovered from the text through these tables.
            if (!self.inverse.ContainsKey("Close"))
            {
                self.inverse.Add("Close","IDS_DockPaneCaption_ToolTipClose");
            }
            if (!self.inverse.ContainsKey("Invalid Content: The content must be auto-hide state and associates with this DockPanel."))
            {
                self.inverse.Add("Invalid Content: The content must be auto-hide state and associates with this DockPanel.","IDS_DockPanel_ActiveAutoHideContent_InvalidValue");
            }
            if (!self.inverse.ContainsKey("Occurs when the value of ActiveContentProperty changed."))
            {
                self.inverse.Add("Occurs when the value of ActiveContentProperty changed.","IDS_DockPanel_ActiveContentChanged_Description");
            }
            if (!self.inverse.ContainsKey("Occurs when the value of ActiveDocument property changed."))
            {
                self.inverse.Add("Occurs when the value of ActiveDocument property changed.","IDS_DockPanel_ActiveDocumentChanged_Description");
            }
            if (!self.inverse.ContainsKey("Occurs when the value of ActivePane property changed."))
            {
                self.inverse.Add("Occurs when the value of ActivePane property changed.","IDS_DockPanel_ActivePaneChanged_Description");
            }
            // This sentence and the next one differ only by the word nested. That one word is
            // enough to make separate keys, and a reverse lookup tells the two identifiers apart
            // by it alone.
            if (!self.inverse.ContainsKey("Determines if the drag and drop docking is allowed."))
            {
                self.inverse.Add("Determines if the drag and drop docking is allowed.","IDS_DockPanel_AllowEndUserDocking_Description");
            }
            if (!self.inverse.ContainsKey("Determines if the drag and drop nested docking is allowed."))
            {
                self.inverse.Add("Determines if the drag and drop nested docking is allowed.","IDS_DockPanel_AllowEndUserNestedDocking_Description");
            }
            if (!self.inverse.ContainsKey("Occurs when a content added to the DockPanel."))
            {
                self.inverse.Add("Occurs when a content added to the DockPanel.","IDS_DockPanel_ContentAdded_Description");
            }
            if (!self.inverse.ContainsKey("Occurs when a content removed from the DockPanel."))
            {
                self.inverse.Add("Occurs when a content removed from the DockPanel.","IDS_DockPanel_ContentRemoved_Description");
            }
            if (!self.inverse.ContainsKey("The default size of float window."))
            {
                self.inverse.Add("The default size of float window.","IDS_DockPanel_DefaultFloatWindowSize_Description");
            }
            if (!self.inverse.ContainsKey("Provides Visual Studio .Net style docking."))
            {
                self.inverse.Add("Provides Visual Studio .Net style docking.","IDS_DockPanel_Description");
            }
            // The four side-portion descriptions differ only in the side they name, so each is its
            // own key. Their text says a value under 1 is a portion and a value over 1 is pixels.
            // That rule exists here only as text to be displayed.
            if (!self.inverse.ContainsKey("Size of the bottom docking window. Value < 1 to specify the size in portion; value > 1 to specify the size in pixels."))
            {
                self.inverse.Add("Size of the bottom docking window. Value < 1 to specify the size in portion; value > 1 to specify the size in pixels.","IDS_DockPanel_DockBottomPortion_Description");
            }
            if (!self.inverse.ContainsKey("Size of the left docking window. Value < 1 to specify the size in portion; value > 1 to specify the size in pixels."))
            {
                self.inverse.Add("Size of the left docking window. Value < 1 to specify the size in portion; value > 1 to specify the size in pixels.","IDS_DockPanel_DockLeftPortion_Description");
            }
            if (!self.inverse.ContainsKey("The visual skin to use when displaying the docked windows."))
            {
                self.inverse.Add("The visual skin to use when displaying the docked windows.","IDS_DockPanel_DockPanelSkin");
            }
            if (!self.inverse.ContainsKey("Size of the right docking window. Value < 1 to specify the size in portion; value > 1 to specify the size in pixels."))
            {
                self.inverse.Add("Size of the right docking window. Value < 1 to specify the size in portion; value > 1 to specify the size in pixels.","IDS_DockPanel_DockRightPortion_Description");
            }
            if (!self.inverse.ContainsKey("Size of the top docking window. Value < 1 to specify the size in portion; value > 1 to specify the size in pixels."))
            {
                self.inverse.Add("Size of the top docking window. Value < 1 to specify the size in portion; value > 1 to specify the size in pixels.","IDS_DockPanel_DockTopPortion_Description");
            }
            if (!self.inverse.ContainsKey("The style of the document window."))
            {
                self.inverse.Add("The style of the document window.","IDS_DockPanel_DocumentStyle_Description");
            }
            if (!self.inverse.ContainsKey("Determines where the tab strip for Document style content is drawn."))
            {
                self.inverse.Add("Determines where the tab strip for Document style content is drawn.","IDS_DockPanel_DocumentTabStripLocation");
            }
            if (!self.inverse.ContainsKey("The DockPanel has already been initialized."))
            {
                self.inverse.Add("The DockPanel has already been initialized.","IDS_DockPanel_LoadFromXml_AlreadyInitialized");
            }
            // The version message and the XML format message are separate sentences with separate
            // identifiers. Reversing either one tells the two load failures apart.
            if (!self.inverse.ContainsKey("The configuration file's version is invalid."))
            {
                self.inverse.Add("The configuration file's version is invalid.","IDS_DockPanel_LoadFromXml_InvalidFormatVersion");
            }
            if (!self.inverse.ContainsKey("The XML file format is invalid."))
            {
                self.inverse.Add("The XML file format is invalid.","IDS_DockPanel_LoadFromXml_InvalidXmlFormat");
            }
            if (!self.inverse.ContainsKey("Invalid parent form. When using DockingMdi or SystemMdi document style, the DockPanel control must be the child control of the main MDI container form."))
            {
                self.inverse.Add("Invalid parent form. When using DockingMdi or SystemMdi document style, the DockPanel control must be the child control of the main MDI container form.","IDS_DockPanel_ParentForm_Invalid");
            }
            // The two Persistor texts are stored like the messages. The capitals and exclamation
            // marks in the second one are part of its key.
            if (!self.inverse.ContainsKey("DockPanel configuration file. Author: Jordan Vale, all rights reserved."))
            {
                self.inverse.Add("DockPanel configuration file. Author: Jordan Vale, all rights reserved.","IDS_DockPanel_Persistor_XmlFileComment1");
            }
            if (!self.inverse.ContainsKey("!!! AUTOMATICALLY GENERATED FILE. DO NOT MODIFY !!!"))
            {
                self.inverse.Add("!!! AUTOMATICALLY GENERATED FILE. DO NOT MODIFY !!!","IDS_DockPanel_Persistor_XmlFileComment2");
            }
            if (!self.inverse.ContainsKey("Indicates whether the control layout is right-to-left when the RightToLeft property is set to Yes."))
            {
                self.inverse.Add("Indicates whether the control layout is right-to-left when the RightToLeft property is set to Yes.","IDS_DockPanel_RightToLeftLayout_Description");
            }
            // The forward half also gives this sentence to
            // IDS_FloatWindow_SetPaneIndex_InvalidPane. A reverse lookup of it lands on the
            // DockPanel identifier only.
            if (!self.inverse.ContainsKey("Invalid Pane: DockPane not within the collection."))
            {
                self.inverse.Add("Invalid Pane: DockPane not within the collection.","IDS_DockPanel_SetPaneIndex_InvalidPane");
            }
            if (!self.inverse.ContainsKey("Determines if the document icon will be displayed in the tab strip."))
            {
                self.inverse.Add("Determines if the document icon will be displayed in the tab strip.","IDS_DockPanel_ShowDocumentIcon_Description");
            }
            if (!self.inverse.ContainsKey("Window List"))
            {
                self.inverse.Add("Window List","IDS_DockPaneStrip_ToolTipWindowList");
            }
            // This is the last reverse entry: the reverse half pairs 95 texts, while the forward
            // half below adds 102 identifiers. Six of the seven extra identifiers carry a sentence
            // already paired above with another identifier. The seventh,
            // IDS_DockPaneCaption_ToolTipOptions, carries Options, which this method never puts in
            // the reverse table, so reversing Options finds nothing unless another registration
            // adds it.
            if (!self.inverse.ContainsKey("Invalid argument: DockPanel can not be \"null\"."))
            {
                self.inverse.Add("Invalid argument: DockPanel can not be \"null\".","IDS_FloatWindow_Constructor_NullDockPanel");
            }
            // Forward half: each pair goes into the "eng" bucket that the top of the method
            // guarantees, keyed by identifier. The indexer self.texts["eng"] is evaluated again
            // for every check and every Add rather than held in a local. Each evaluation fetches
            // the same bucket under the same key, so the result is unchanged.
            if (!self.texts["eng"].ContainsKey("IDS_C__Docking"))
            {
                // When the bucket is a Dictionary, Add with a key already present throws
                // ArgumentException. The guard makes a repeat call skip each existing entry
                // instead, and it lets an entry already present under this identifier keep its
                // text.
                self.texts["eng"].Add("IDS_C__Docking","Docking");
            }
            if (!self.texts["eng"].ContainsKey("IDS_C__DockingNotification"))
            {
                self.texts["eng"].Add("IDS_C__DockingNotification","Docking Notification");
            }
            if (!self.texts["eng"].ContainsKey("IDS_C__PropertyChanged"))
            {
                self.texts["eng"].Add("IDS_C__PropertyChanged","Property Changed");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockAreaEditor_FloatCheckBoxText"))
            {
                self.texts["eng"].Add("IDS_DockAreaEditor_FloatCheckBoxText","(Float)");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockContent_AllowEndUserDocking_Description"))
            {
                self.texts["eng"].Add("IDS_DockContent_AllowEndUserDocking_Description","Determines if end user drag and drop docking is allowed.");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockContent_AutoHidePortion_Description"))
            {
                self.texts["eng"].Add("IDS_DockContent_AutoHidePortion_Description","The size to display the content in auto hide mode. Value < 1 to specify the size in portion; value >= 1 to specify the size in pixel.");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockContent_CloseButton_Description"))
            {
                self.texts["eng"].Add("IDS_DockContent_CloseButton_Description","Enable/Disable the close button of the content.");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockContent_CloseButtonVisible_Description"))
            {
                self.texts["eng"].Add("IDS_DockContent_CloseButtonVisible_Description","Shows or hides the close button of the content. This property does not function with System MDI Document Style.");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockContent_Constructor_InvalidForm"))
            {
                self.texts["eng"].Add("IDS_DockContent_Constructor_InvalidForm","The form must be of type IDockContent.");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockContent_DockAreas_Description"))
            {
                self.texts["eng"].Add("IDS_DockContent_DockAreas_Description","Gets or sets a value indicating in which area of the DockPanel the content allowed to show.");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockContent_DockStateChanged_Description"))
            {
                self.texts["eng"].Add("IDS_DockContent_DockStateChanged_Description","Occurs when the value of DockState property changed.");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockContent_HideOnClose_Description"))
            {
                self.texts["eng"].Add("IDS_DockContent_HideOnClose_Description","Indicates the content will be hidden instead of being closed.");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockContent_ShowHint_Description"))
            {
                self.texts["eng"].Add("IDS_DockContent_ShowHint_Description","The desired docking state when first showing.");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockContent_TabPageContextMenu_Description"))
            {
                self.texts["eng"].Add("IDS_DockContent_TabPageContextMenu_Description","Context menu displayed for the dock pane tab strip.");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockContent_TabText_Description"))
            {
                self.texts["eng"].Add("IDS_DockContent_TabText_Description","The tab text displayed in the dock pane. If not set, the Text property will be used.");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockContent_ToolTipText_Description"))
            {
                self.texts["eng"].Add("IDS_DockContent_ToolTipText_Description","The text displayed when mouse hovers over the tab.");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockContentHandler_AutoHidePortion_OutOfRange"))
            {
                self.texts["eng"].Add("IDS_DockContentHandler_AutoHidePortion_OutOfRange","The provided value is out of range.");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockContentHandler_DockAreas_InvalidValue"))
            {
                self.texts["eng"].Add("IDS_DockContentHandler_DockAreas_InvalidValue","Invalid Value: The value of DockAreas conflicts with current DockState.");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockContentHandler_DockPane_InvalidValue"))
            {
                self.texts["eng"].Add("IDS_DockContentHandler_DockPane_InvalidValue","The pane is invalid. Check the IsFloat and DockPanel properties of this dock pane.");
            }
            // Same sentence as the DockPane identifier just above. Two identifiers can share a
            // text in this direction without conflict because their forward keys differ; only the
            // reverse direction merges them into one pairing.
            if (!self.texts["eng"].ContainsKey("IDS_DockContentHandler_FloatPane_InvalidValue"))
            {
                self.texts["eng"].Add("IDS_DockContentHandler_FloatPane_InvalidValue","The pane is invalid. Check the IsFloat and DockPanel properties of this dock pane.");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockContentHandler_IsFloat_InvalidValue"))
            {
                self.texts["eng"].Add("IDS_DockContentHandler_IsFloat_InvalidValue","Invalid value, conflicts with DockableAreas  property.");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockContentHandler_SetDockState_InvalidState"))
            {
                self.texts["eng"].Add("IDS_DockContentHandler_SetDockState_InvalidState","The dock state is invalid.");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockContentHandler_SetDockState_NullPanel"))
            {
                self.texts["eng"].Add("IDS_DockContentHandler_SetDockState_NullPanel","The dock panel is null.");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockContentHandler_Show_InvalidBeforeContent"))
            {
                self.texts["eng"].Add("IDS_DockContentHandler_Show_InvalidBeforeContent","Invalid beforeContent, it must be contained by the pane.");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockContentHandler_Show_InvalidDockState"))
            {
                self.texts["eng"].Add("IDS_DockContentHandler_Show_InvalidDockState","Invalid DockState: Content can not be showed as \"Unknown\" or \"Hidden\".");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockContentHandler_Show_InvalidPrevPane"))
            {
                self.texts["eng"].Add("IDS_DockContentHandler_Show_InvalidPrevPane","The previous pane is invalid. It can not be null, and its docking state must not be auto-hide.");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockContentHandler_Show_NullDockPanel"))
            {
                self.texts["eng"].Add("IDS_DockContentHandler_Show_NullDockPanel","DockPanel can not be null.");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockContentHandler_Show_NullPane"))
            {
                self.texts["eng"].Add("IDS_DockContentHandler_Show_NullPane","The Pane can not be null.");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockContentHandler_ShowHint_InvalidValue"))
            {
                self.texts["eng"].Add("IDS_DockContentHandler_ShowHint_InvalidValue","Invalid value, check DockableAreas property.");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockDragSource_DockTo_InvalidPanel"))
            {
                self.texts["eng"].Add("IDS_DockDragSource_DockTo_InvalidPanel","Invalid DockPanel.");
            }
            // No reverse entry corresponds to this identifier. Its value repeats the
            // IDS_DockContent_TabPageContextMenu_Description sentence, which the reverse half
            // pairs with that DockContent identifier instead.
            if (!self.texts["eng"].ContainsKey("IDS_DockHandler_TabPageContextMenuStrip_Description"))
            {
                self.texts["eng"].Add("IDS_DockHandler_TabPageContextMenuStrip_Description","Context menu displayed for the dock pane tab strip.");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockIndicator_PaneDiamond"))
            {
                // The value handed out for this identifier is the reference string itself: path,
                // then semicolon, then type name. No image is created or loaded by this method.
                self.texts["eng"].Add("IDS_DockIndicator_PaneDiamond","Resource\\DockIndicator_PaneDiamond.bmp;System.Drawing.Bitmap, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockIndicator_PaneDiamond_Bottom"))
            {
                self.texts["eng"].Add("IDS_DockIndicator_PaneDiamond_Bottom","Resource\\DockIndicator_PaneDiamond_Bottom.bmp;System.Drawing.Bitmap, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockIndicator_PaneDiamond_Fill"))
            {
                self.texts["eng"].Add("IDS_DockIndicator_PaneDiamond_Fill","Resource\\DockIndicator_PaneDiamond_Fill.bmp;System.Drawing.Bitmap, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockIndicator_PaneDiamond_HotSpot"))
            {
                self.texts["eng"].Add("IDS_DockIndicator_PaneDiamond_HotSpot","Resource\\DockIndicator_PaneDiamond_HotSpot.bmp;System.Drawing.Bitmap, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockIndicator_PaneDiamond_HotSpotIndex"))
            {
                self.texts["eng"].Add("IDS_DockIndicator_PaneDiamond_HotSpotIndex","Resource\\DockIndicator_PaneDiamond_HotSpotIndex.bmp;System.Drawing.Bitmap, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockIndicator_PaneDiamond_Left"))
            {
                self.texts["eng"].Add("IDS_DockIndicator_PaneDiamond_Left","Resource\\DockIndicator_PaneDiamond_Left.bmp;System.Drawing.Bitmap, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockIndicator_PaneDiamond_Right"))
            {
                self.texts["eng"].Add("IDS_DockIndicator_PaneDiamond_Right","Resource\\DockIndicator_PaneDiamond_Right.bmp;System.Drawing.Bitmap, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockIndicator_PaneDiamond_Top"))
            {
                self.texts["eng"].Add("IDS_DockIndicator_PaneDiamond_Top","Resource\\DockIndicator_PaneDiamond_Top.bmp;System.Drawing.Bitmap, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockIndicator_PanelBottom"))
            {
                self.texts["eng"].Add("IDS_DockIndicator_PanelBottom","Resource\\DockIndicator_PanelBottom.bmp;System.Drawing.Bitmap, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockIndicator_PanelBottom_Active"))
            {
                self.texts["eng"].Add("IDS_DockIndicator_PanelBottom_Active","Resource\\DockIndicator_PanelBottom_Active.bmp;System.Drawing.Bitmap, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockIndicator_PanelFill"))
            {
                self.texts["eng"].Add("IDS_DockIndicator_PanelFill","Resource\\DockIndicator_PanelFill.bmp;System.Drawing.Bitmap, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockIndicator_PanelFill_Active"))
            {
                self.texts["eng"].Add("IDS_DockIndicator_PanelFill_Active","Resource\\DockIndicator_PanelFill_Active.bmp;System.Drawing.Bitmap, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockIndicator_PanelLeft"))
            {
                self.texts["eng"].Add("IDS_DockIndicator_PanelLeft","Resource\\DockIndicator_PanelLeft.bmp;System.Drawing.Bitmap, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockIndicator_PanelLeft_Active"))
            {
                self.texts["eng"].Add("IDS_DockIndicator_PanelLeft_Active","Resource\\DockIndicator_PanelLeft_Active.bmp;System.Drawing.Bitmap, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockIndicator_PanelRight"))
            {
                self.texts["eng"].Add("IDS_DockIndicator_PanelRight","Resource\\DockIndicator_PanelRight.bmp;System.Drawing.Bitmap, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockIndicator_PanelRight_Active"))
            {
                self.texts["eng"].Add("IDS_DockIndicator_PanelRight_Active","Resource\\DockIndicator_PanelRight_Active.bmp;System.Drawing.Bitmap, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockIndicator_PanelTop"))
            {
                self.texts["eng"].Add("IDS_DockIndicator_PanelTop","Resource\\DockIndicator_PanelTop.bmp;System.Drawing.Bitmap, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockIndicator_PanelTop_Active"))
            {
                self.texts["eng"].Add("IDS_DockIndicator_PanelTop_Active","Resource\\DockIndicator_PanelTop_Active.bmp;System.Drawing.Bitmap, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockIndicator_ToolTipText"))
            {
                self.texts["eng"].Add("IDS_DockIndicator_ToolTipText","Press SHIFT for docking to full side.");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockPane_ActiveContent_InvalidValue"))
            {
                self.texts["eng"].Add("IDS_DockPane_ActiveContent_InvalidValue","Invalid Content: ActiveContent must be one of the visible contents, or null if there is no visible content.");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockPane_AutoHide"))
            {
                self.texts["eng"].Add("IDS_DockPane_AutoHide","Resource\\DockPane_AutoHide.bmp;System.Drawing.Bitmap, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockPane_Close"))
            {
                self.texts["eng"].Add("IDS_DockPane_Close","Resource\\DockPane_Close.bmp;System.Drawing.Bitmap, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockPane_Constructor_NullContent"))
            {
                self.texts["eng"].Add("IDS_DockPane_Constructor_NullContent","Invalid argument: Content can not be \"null\".");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockPane_Constructor_NullDockPanel"))
            {
                self.texts["eng"].Add("IDS_DockPane_Constructor_NullDockPanel","Invalid argument: The content's DockPanel can not be \"null\".");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockPane_Dock"))
            {
                self.texts["eng"].Add("IDS_DockPane_Dock","Resource\\DockPane_Dock.bmp;System.Drawing.Bitmap, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockPane_DockTo_InvalidContainer"))
            {
                self.texts["eng"].Add("IDS_DockPane_DockTo_InvalidContainer","The specified container conflicts with the IsFloat property.");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockPane_DockTo_NoPrevPane"))
            {
                self.texts["eng"].Add("IDS_DockPane_DockTo_NoPrevPane","The previous pane does not exist in the nested docking pane collection.");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockPane_DockTo_NullContainer"))
            {
                self.texts["eng"].Add("IDS_DockPane_DockTo_NullContainer","The container can not be null.");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockPane_DockTo_NullPrevPane"))
            {
                self.texts["eng"].Add("IDS_DockPane_DockTo_NullPrevPane","The previous pane can not be null when the nested docking pane collection is not empty.");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockPane_DockTo_SelfPrevPane"))
            {
                self.texts["eng"].Add("IDS_DockPane_DockTo_SelfPrevPane","The previous pane can not be itself.");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockPane_FloatWindow_InvalidValue"))
            {
                self.texts["eng"].Add("IDS_DockPane_FloatWindow_InvalidValue","FloatWindow property can not be set to \"null\" when DockState is DockState.Float.");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockPane_Option"))
            {
                self.texts["eng"].Add("IDS_DockPane_Option","Resource\\DockPane_Option.bmp;System.Drawing.Bitmap, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockPane_OptionOverflow"))
            {
                self.texts["eng"].Add("IDS_DockPane_OptionOverflow","Resource\\DockPane_OptionOverflow.bmp;System.Drawing.Bitmap, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockPane_SetContentIndex_InvalidContent"))
            {
                self.texts["eng"].Add("IDS_DockPane_SetContentIndex_InvalidContent","Invalid Content: Content not within the collection.");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockPane_SetContentIndex_InvalidIndex"))
            {
                // This is the first of the three forward identifiers that share the
                // index-out-of-range sentence. The DockPanel and FloatWindow ones appear further
                // down with the identical value.
                self.texts["eng"].Add("IDS_DockPane_SetContentIndex_InvalidIndex","Invalid Index: The index is out of range.");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockPane_SetDockState_InvalidState"))
            {
                self.texts["eng"].Add("IDS_DockPane_SetDockState_InvalidState","The state for the dock pane is invalid.");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockPaneCaption_ToolTipAutoHide"))
            {
                self.texts["eng"].Add("IDS_DockPaneCaption_ToolTipAutoHide","Auto Hide");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockPaneCaption_ToolTipClose"))
            {
                self.texts["eng"].Add("IDS_DockPaneCaption_ToolTipClose","Close");
            }
            // Options has no partner in the reverse half. This is the one forward entry whose text
            // cannot be turned back into any identifier through the tables this method fills.
            if (!self.texts["eng"].ContainsKey("IDS_DockPaneCaption_ToolTipOptions"))
            {
                self.texts["eng"].Add("IDS_DockPaneCaption_ToolTipOptions","Options");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockPanel_ActiveAutoHideContent_InvalidValue"))
            {
                self.texts["eng"].Add("IDS_DockPanel_ActiveAutoHideContent_InvalidValue","Invalid Content: The content must be auto-hide state and associates with this DockPanel.");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockPanel_ActiveContentChanged_Description"))
            {
                self.texts["eng"].Add("IDS_DockPanel_ActiveContentChanged_Description","Occurs when the value of ActiveContentProperty changed.");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockPanel_ActiveDocumentChanged_Description"))
            {
                self.texts["eng"].Add("IDS_DockPanel_ActiveDocumentChanged_Description","Occurs when the value of ActiveDocument property changed.");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockPanel_ActivePaneChanged_Description"))
            {
                self.texts["eng"].Add("IDS_DockPanel_ActivePaneChanged_Description","Occurs when the value of ActivePane property changed.");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockPanel_AllowEndUserDocking_Description"))
            {
                self.texts["eng"].Add("IDS_DockPanel_AllowEndUserDocking_Description","Determines if the drag and drop docking is allowed.");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockPanel_AllowEndUserNestedDocking_Description"))
            {
                self.texts["eng"].Add("IDS_DockPanel_AllowEndUserNestedDocking_Description","Determines if the drag and drop nested docking is allowed.");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockPanel_ContentAdded_Description"))
            {
                self.texts["eng"].Add("IDS_DockPanel_ContentAdded_Description","Occurs when a content added to the DockPanel.");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockPanel_ContentRemoved_Description"))
            {
                self.texts["eng"].Add("IDS_DockPanel_ContentRemoved_Description","Occurs when a content removed from the DockPanel.");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockPanel_DefaultFloatWindowSize_Description"))
            {
                self.texts["eng"].Add("IDS_DockPanel_DefaultFloatWindowSize_Description","The default size of float window.");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockPanel_Description"))
            {
                self.texts["eng"].Add("IDS_DockPanel_Description","Provides Visual Studio .Net style docking.");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockPanel_DockBottomPortion_Description"))
            {
                self.texts["eng"].Add("IDS_DockPanel_DockBottomPortion_Description","Size of the bottom docking window. Value < 1 to specify the size in portion; value > 1 to specify the size in pixels.");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockPanel_DockLeftPortion_Description"))
            {
                self.texts["eng"].Add("IDS_DockPanel_DockLeftPortion_Description","Size of the left docking window. Value < 1 to specify the size in portion; value > 1 to specify the size in pixels.");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockPanel_DockPanelSkin"))
            {
                self.texts["eng"].Add("IDS_DockPanel_DockPanelSkin","The visual skin to use when displaying the docked windows.");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockPanel_DockRightPortion_Description"))
            {
                self.texts["eng"].Add("IDS_DockPanel_DockRightPortion_Description","Size of the right docking window. Value < 1 to specify the size in portion; value > 1 to specify the size in pixels.");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockPanel_DockTopPortion_Description"))
            {
                self.texts["eng"].Add("IDS_DockPanel_DockTopPortion_Description","Size of the top docking window. Value < 1 to specify the size in portion; value > 1 to specify the size in pixels.");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockPanel_DocumentStyle_Description"))
            {
                self.texts["eng"].Add("IDS_DockPanel_DocumentStyle_Description","The style of the document window.");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockPanel_DocumentTabStripLocation"))
            {
                self.texts["eng"].Add("IDS_DockPanel_DocumentTabStripLocation","Determines where the tab strip for Document style content is drawn.");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockPanel_LoadFromXml_AlreadyInitialized"))
            {
                self.texts["eng"].Add("IDS_DockPanel_LoadFromXml_AlreadyInitialized","The DockPanel has already been initialized.");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockPanel_LoadFromXml_InvalidFormatVersion"))
            {
                self.texts["eng"].Add("IDS_DockPanel_LoadFromXml_InvalidFormatVersion","The configuration file's version is invalid.");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockPanel_LoadFromXml_InvalidXmlFormat"))
            {
                self.texts["eng"].Add("IDS_DockPanel_LoadFromXml_InvalidXmlFormat","The XML file format is invalid.");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockPanel_ParentForm_Invalid"))
            {
                self.texts["eng"].Add("IDS_DockPanel_ParentForm_Invalid","Invalid parent form. When using DockingMdi or SystemMdi document style, the DockPanel control must be the child control of the main MDI container form.");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockPanel_Persistor_XmlFileComment1"))
            {
                self.texts["eng"].Add("IDS_DockPanel_Persistor_XmlFileComment1","DockPanel configuration file. Author: Jordan Vale, all rights reserved.");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockPanel_Persistor_XmlFileComment2"))
            {
                self.texts["eng"].Add("IDS_DockPanel_Persistor_XmlFileComment2","!!! AUTOMATICALLY GENERATED FILE. DO NOT MODIFY !!!");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockPanel_RightToLeftLayout_Description"))
            {
                self.texts["eng"].Add("IDS_DockPanel_RightToLeftLayout_Description","Indicates whether the control layout is right-to-left when the RightToLeft property is set to Yes.");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockPanel_SetPaneIndex_InvalidIndex"))
            {
                // This identifier gets no reverse entry of its own. Its sentence is paired above
                // with IDS_DockPane_SetContentIndex_InvalidIndex.
                self.texts["eng"].Add("IDS_DockPanel_SetPaneIndex_InvalidIndex","Invalid Index: The index is out of range.");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockPanel_SetPaneIndex_InvalidPane"))
            {
                self.texts["eng"].Add("IDS_DockPanel_SetPaneIndex_InvalidPane","Invalid Pane: DockPane not within the collection.");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockPanel_ShowDocumentIcon_Description"))
            {
                self.texts["eng"].Add("IDS_DockPanel_ShowDocumentIcon_Description","Determines if the document icon will be displayed in the tab strip.");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockPaneStrip_ToolTipClose"))
            {
                // Second identifier for the text Close; the reverse side keeps only the caption
                // identifier, as the round trip at the reverse Close entry shows.
                self.texts["eng"].Add("IDS_DockPaneStrip_ToolTipClose","Close");
            }
            if (!self.texts["eng"].ContainsKey("IDS_DockPaneStrip_ToolTipWindowList"))
            {
                self.texts["eng"].Add("IDS_DockPaneStrip_ToolTipWindowList","Window List");
            }
            if (!self.texts["eng"].ContainsKey("IDS_FloatWindow_Constructor_NullDockPanel"))
            {
                self.texts["eng"].Add("IDS_FloatWindow_Constructor_NullDockPanel","Invalid argument: DockPanel can not be \"null\".");
            }
            if (!self.texts["eng"].ContainsKey("IDS_FloatWindow_SetPaneIndex_InvalidIndex"))
            {
                // The FloatWindow index and pane messages repeat the DockPanel ones word for word.
                // Each still needs its own forward entry, because forward lookups go by identifier
                // and a shared text does not make the keys interchangeable.
                self.texts["eng"].Add("IDS_FloatWindow_SetPaneIndex_InvalidIndex","Invalid Index: The index is out of range.");
            }
            if (!self.texts["eng"].ContainsKey("IDS_FloatWindow_SetPaneIndex_InvalidPane"))
            {
                // Final entry. When Factory returns, the "eng" bucket holds at least these 102
                // identifiers and the reverse table at least these 95 texts, along with anything
                // that was present beforehand.
                self.texts["eng"].Add("IDS_FloatWindow_SetPaneIndex_InvalidPane","Invalid Pane: DockPane not within the collection.");
            }

        }
    }
}
