/*
 * Fills a two-column list that compares facility control gear with configuration gear, then adds a
 * summary row saying whether the two seem to accord. One overload pairs gear by equal valid short
 * address, using a working list so each configuration gear is paired at most once. The other
 * overload pairs configuration entries with facility gear by position. The end button hands OK to
 * a parent MergeForm.
 */
using System;
using System.Windows.Forms;

using Common;
using DaliCommunication;
using DaliControlGear;

namespace DaliWizard.Controls
{
	/// <summary>
	/// Content of MergeForm: the gear of the facility (bus) beside the gear of the configuration,
	/// paired by short address, so the user sees what a merge would join. Gear with no partner
	/// stands alone in its column; the last row says whether both seem to accord.
	/// </summary>
	public class MergeControl : UserControl
	{
		private ListView listViewMerge;
		private ColumnHeader columnHeaderFacility;
		private ColumnHeader columnHeaderConfiguration;
		private Button buttonEndMerge;
		private Form formToActivateAgain;

		public MergeControl()
		{
			this.InitializeComponent();
		}

		public void SetFormMerk(Form merkForm)
		{
			this.formToActivateAgain = merkForm;
		}

		public ListView ListView
		{
			get { return this.listViewMerge; }
		}

		/// <summary>
		/// Pairs the facility gear with the configuration gear of the same short address.
		/// </summary>
		public void ShowTransferInfo(ControlGearContainer controlGearContainer, ControlGearContainer controlGearConfigContainer, DaliUnit_Base daliUnit)
		{
			this.listViewMerge.Items.Clear();
			bool accord = true;
			// This is a working copy of the configuration gear. Matched gear are removed from it,
			// so whatever remains after the facility loop has no facility partner.
			System.Collections.Generic.List<ControlGear> configGears = new System.Collections.Generic.List<ControlGear>();
			if (controlGearConfigContainer != null)
			{
				foreach (ControlGear gear in controlGearConfigContainer) configGears.Add(gear);
			}

			if (controlGearContainer != null)
			{
				foreach (ControlGear gear in controlGearContainer)
				{
					ControlGear partner = configGears.Find(delegate(ControlGear g)
					{
						// A gear on either side without a valid short address never matches, so it
						// shows unpaired and clears accord.
						return g.shortAddress.Valid && gear.shortAddress.Valid && g.shortAddress.Wert == gear.shortAddress.Wert;
					});
					if (partner != null) configGears.Remove(partner);
					else accord = false;
					this.AddRow(gear.ToString(), partner != null ? partner.ToString() : string.Empty);
				}
			}
			// Each leftover configuration gear gets its own row with an empty facility cell, and
			// any leftover means no accord.
			foreach (ControlGear gear in configGears)
			{
				accord = false;
				this.AddRow(string.Empty, gear.ToString());
			}
			this.AddSummary(accord);
		}

		/// <summary>
		/// A configuration held by the configuration container: its entries are listed beside the
		/// facility gear.
		/// </summary>
		public void ShowTransferInfo(ControlGearContainer controlGearContainer, ControlGearConfigContainer cGCC, DaliUnit_Base daliUnit)
		{
			this.listViewMerge.Items.Clear();
			int facilityCount = 0;
			int configCount = (cGCC != null) ? cGCC.UserCount : 0;
			if (controlGearContainer != null)
			{
				foreach (ControlGear gear in controlGearContainer)
				{
					// Entries pair by index, not by address. With 3 facility gear and 5 entries,
					// rows 0 to 2 are paired and the loop below adds entries 3 and 4 alone.
					object config = (facilityCount < configCount) ? cGCC.UserGetElement(facilityCount) : null;
					this.AddRow(gear.ToString(), config != null ? config.ToString() : string.Empty);
					facilityCount++;
				}
			}
			for (int i = facilityCount; i < configCount; i++)
			{
				object config = cGCC.UserGetElement(i);
				this.AddRow(string.Empty, config != null ? config.ToString() : string.Empty);
			}
			// Accord here rests on the counts alone: 4 gear beside 4 entries accord whatever their
			// content.
			this.AddSummary(facilityCount == configCount);
		}

		private void AddRow(string facility, string configuration)
		{
			ListViewItem item = new ListViewItem(facility);
			item.SubItems.Add(configuration);
			this.listViewMerge.Items.Add(item);
		}

		private void AddSummary(bool accord)
		{
			this.listViewMerge.Items.Add(new ListViewItem(Resource.GetString(accord ? "IDS_ConfigurationAndFacilitySeemToAccord" : "IDS_DetailedMergeNecessary")));
		}

		private void buttonEndMerge_Click(object sender, EventArgs e)
		{
			// The click only acts when the control sits directly on a MergeForm; otherwise it does
			// nothing.
			DaliWizard.Forms.MergeForm form = this.Parent as DaliWizard.Forms.MergeForm;
			if (form != null)
			{
				form.SetResult(DialogResult.OK);
			}
		}

		private void InitializeComponent()
		{
			this.listViewMerge = new ListView();
			this.columnHeaderFacility = new ColumnHeader();
			this.columnHeaderConfiguration = new ColumnHeader();
			this.buttonEndMerge = new Button();
			this.SuspendLayout();
			// 
			// listViewMerge
			// 
			this.listViewMerge.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.listViewMerge.Columns.AddRange(new ColumnHeader[] { this.columnHeaderFacility, this.columnHeaderConfiguration });
			this.listViewMerge.FullRowSelect = true;
			this.listViewMerge.Location = new System.Drawing.Point(3, 3);
			this.listViewMerge.Name = "listViewMerge";
			this.listViewMerge.Size = new System.Drawing.Size(717, 522);
			this.listViewMerge.View = View.Details;
			this.columnHeaderFacility.Text = "IDS_Facility";
			this.columnHeaderFacility.Width = 350;
			this.columnHeaderConfiguration.Text = "IDS_Configuration";
			this.columnHeaderConfiguration.Width = 350;
			// 
			// buttonEndMerge
			// 
			this.buttonEndMerge.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.buttonEndMerge.Location = new System.Drawing.Point(595, 535);
			this.buttonEndMerge.Name = "buttonEndMerge";
			this.buttonEndMerge.Size = new System.Drawing.Size(125, 25);
			this.buttonEndMerge.Text = "IDS_EndMerge";
			this.buttonEndMerge.Click += new EventHandler(this.buttonEndMerge_Click);
			// 
			// MergeControl
			// 
			this.Controls.Add(this.listViewMerge);
			this.Controls.Add(this.buttonEndMerge);
			this.Name = "MergeControl";
			this.Size = new System.Drawing.Size(723, 568);
			this.ResumeLayout(false);
		}
	}
}
