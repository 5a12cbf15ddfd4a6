/*
 * Shows how the gears that were found compare with a configuration, as a grouped ListView, and
 * lets the user choose transfer, cancel or merge. ShowTransferInfo builds four groups whose
 * headers carry counts, adds one item per gear to three of them with an icon looked up by key in
 * the designer's image list, and adds one summary item to the first group. Each button hands a
 * DialogResult to the parent, cast as TransferForm, and then disposes that parent.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Common;
using DaliControlGear;

namespace DaliWizard.Controls
{
  public partial class TransferControl : System.Windows.Forms.UserControl
  {
    public TransferControl()
    {
      InitializeComponent();
    }

    /// <summary>
    /// numberOfGears is shown as passed in, while the other three headers take the counts of their
    /// lists. The count is appended straight to the resource text, so three device-type differences
    /// give the IDS_DifferencesInDeviceTypes text followed by "3".
    /// </summary>
    public void ShowTransferInfo(int numberOfGears, List<ControlGear> deviceType, List<ControlGear> randomAddress, List<ControlGear> notSameGear)
    {
      // Gruppen und Daten einfügen

      // Anzahl gefundener Header
      ListViewGroup listGroupNumberOfGears = new ListViewGroup(Common.Resource.GetString("IDS_NumberOfGears") + numberOfGears.ToString());
      ListViewGroup listGroupGearType = new ListViewGroup(Common.Resource.GetString("IDS_DifferencesInDeviceTypes") + deviceType.Count.ToString());
      ListViewGroup listGroupRandomAddress = new ListViewGroup(Common.Resource.GetString("IDS_DifferencesInRandomAddresses") + randomAddress.Count.ToString());
      ListViewGroup listGroupSame = new ListViewGroup(Common.Resource.GetString("IDS_NotDefinitelyRecognizedGears") + notSameGear.Count.ToString());

      ListViewItem tempListViewItem = new ListViewItem(); // zur Eingabe in die erste Liste

      ListViewItem resultItem = new ListViewItem();
      foreach (ControlGear gear in deviceType)
      {
        resultItem = new ListViewItem(gear.ToString());
        // IndexOfKey returns -1 when the picture name is not a key of imageListTransferForm, and
        // the item is then shown without an icon.
        resultItem.ImageIndex = imageListTransferForm.Images.IndexOfKey(ControlGearUtil.GetPictureName(gear, gear.deviceType));
        resultItem.Group = listGroupGearType;
        listViewTransfer.Items.Add(resultItem);
      }

      foreach (ControlGear gear in randomAddress)
      {
        resultItem = new ListViewItem(gear.ToString());
        resultItem.ImageIndex = imageListTransferForm.Images.IndexOfKey(ControlGearUtil.GetPictureName(gear, gear.deviceType));
        resultItem.Group = listGroupRandomAddress;
        listViewTransfer.Items.Add(resultItem);
      }

      foreach (ControlGear gear in notSameGear)
      {
        resultItem = new ListViewItem(gear.ToString());
        resultItem.ImageIndex = imageListTransferForm.Images.IndexOfKey(ControlGearUtil.GetPictureName(gear, gear.deviceType));
        resultItem.Group = listGroupSame;
        listViewTransfer.Items.Add(resultItem);
      }

      // The summary item always goes into the number-of-gears group.
      tempListViewItem.Group = listGroupNumberOfGears;

      // It gets the "seem to accord" text only when all three lists are empty; otherwise its text
      // stays empty.
      if(deviceType.Count == 0 && randomAddress.Count == 0 && notSameGear.Count == 0)
      {
        tempListViewItem.Text = Common.Resource.GetString("IDS_ConfigurationAndFacilitySeemToAccord");
      }

      // The order of these calls sets the order in which the groups are listed.
      listViewTransfer.Groups.Add(listGroupNumberOfGears);
      listViewTransfer.Groups.Add(listGroupGearType);
      listViewTransfer.Groups.Add(listGroupRandomAddress);
      listViewTransfer.Groups.Add(listGroupSame);

      listViewTransfer.Items.Add(tempListViewItem);
    }

    /// <summary>
    /// Disposing the parent closes the host form once the result has been stored.
    /// </summary>
    private void ButtonOK_Click(object sender, EventArgs e)
    {
      (this.Parent as DaliWizard.Forms.TransferForm).SetResult(DialogResult.OK);
      this.Parent.Dispose();
    }

    private void ButtonCancel_Click(object sender, EventArgs e)
    {
      (this.Parent as DaliWizard.Forms.TransferForm).SetResult(DialogResult.Cancel);
      this.Parent.Dispose();
    }

    /// <summary>
    /// Merge is reported as DialogResult.Yes, so the caller can tell it apart from OK (transfer).
    /// </summary>
    private void ButtonMerge_Click(object sender, EventArgs e)
    {
      (this.Parent as DaliWizard.Forms.TransferForm).SetResult(DialogResult.Yes);
      this.Parent.Dispose();
    }
  }
}
