/*
 * Shows a modal message box that can carry an extra checkbox, and returns the pressed button and
 * the checkbox state together in one DialogResultEx value. Every Show overload fills in defaults
 * and ends in the eight-argument Show. That Show moves the call onto the owner control's thread
 * when needed and hands off to ShowMessageBox. ShowMessageBox builds a new form, adds an icon, a
 * row of buttons and an optional checkbox, then shows it modally. The click handlers set
 * DialogResult, while check_changed keeps isChecked current until ShowDialog returns.
 */
using System.Windows.Forms;
using System.Drawing;

namespace Common.Forms
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Data;
	using System.Text;

	public class MessageBoxCheckable : Form
	{
		public MessageBoxCheckable()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Caption is empty, with OK only, Button1 as default, no icon and no checkbox; the call
		/// passes through each shorter overload in turn down to the eight-argument Show with a null
		/// owner.
		/// </summary>
		public static DialogResultEx Show(string message)
		{
			return MessageBoxCheckable.Show(message, String.Empty);
		}

		public static DialogResultEx Show(string message, string caption)
		{
			return MessageBoxCheckable.Show(message, caption, MessageBoxButtons.OK);
		}

		public static DialogResultEx Show(string message, string caption, MessageBoxButtons buttons)
		{
			return MessageBoxCheckable.Show(message, caption, buttons, MessageBoxDefaultButton.Button1, MessageBoxIconEx.None);
		}

		/// <summary>
		/// Passes a null checkBoxText, so no checkbox is added and bit 4096 is never set in the
		/// result.
		/// </summary>
		public static DialogResultEx Show(string message, string caption, MessageBoxButtons buttons, MessageBoxDefaultButton defaultButton)
		{
			return MessageBoxCheckable.Show(message, caption, buttons, defaultButton, MessageBoxIconEx.None, null);
		}

		public static DialogResultEx Show(string message, string caption, MessageBoxButtons buttons, MessageBoxDefaultButton defaultButton, MessageBoxIconEx icon)
		{
			return MessageBoxCheckable.Show(message, caption, buttons, defaultButton, icon, null);
		}

		public static DialogResultEx Show(string message, string caption, MessageBoxButtons buttons, MessageBoxDefaultButton defaultButton, MessageBoxIconEx icon, string checkBoxText)
		{
			return MessageBoxCheckable.Show(message, caption, buttons, defaultButton, icon, checkBoxText, false);
		}

		/// <summary>
		/// Same as the eight-argument form with the checkbox starting unticked.
		/// </summary>
		public static DialogResultEx Show(IWin32Window target, string message, string caption, MessageBoxButtons buttons, MessageBoxDefaultButton defaultButton, MessageBoxIconEx icon, string checkBoxText)
		{
			return MessageBoxCheckable.Show(target, message, caption, buttons, defaultButton, icon, checkBoxText, false);
		}

		/// <summary>
		/// A null target means ShowDialog is called without an owner on the current thread.
		/// </summary>
		public static DialogResultEx Show(string message, string caption, MessageBoxButtons buttons, MessageBoxDefaultButton defaultButton, MessageBoxIconEx icon, string checkBoxText, bool checkBoxDefault)
		{
			return MessageBoxCheckable.Show(null, message, caption, buttons, defaultButton, icon, checkBoxText, checkBoxDefault);
		}

		/// <summary>
		/// Only a target that is a Control can be marshalled. If its handle belongs to another
		/// thread, Invoke runs ShowMessageBox there and blocks until the dialog closes, and the
		/// boxed result is cast back. A null target or a non-Control window shows the dialog on the
		/// calling thread.
		/// </summary>
		public static DialogResultEx Show(IWin32Window target, string message, string caption, MessageBoxButtons buttons, MessageBoxDefaultButton defaultButton, MessageBoxIconEx icon, string checkBoxText, bool checkBoxDefault)
		{
			if (target != null && target is Control)
			{
				if ((target as Control).InvokeRequired)
				{
					return (DialogResultEx)(target as Control).Invoke(new ShowDelegate(MessageBoxCheckable.ShowMessageBox), new object[] { target, message, caption, buttons, defaultButton, icon, checkBoxText, checkBoxDefault });
				}
				else
				{
					return MessageBoxCheckable.ShowMessageBox(target, message, caption, buttons, defaultButton, icon, checkBoxText, checkBoxDefault);
				}
			}
			else
			{
				return MessageBoxCheckable.ShowMessageBox(target, message, caption, buttons, defaultButton, icon, checkBoxText, checkBoxDefault);
			}
		}

		/// <summary>
		/// Builds a new form on every call; nothing is shared between calls except the resource
		/// lookups.
		/// </summary>
		private static DialogResultEx ShowMessageBox(IWin32Window target, string message, string caption, MessageBoxButtons buttons, MessageBoxDefaultButton defaultButton, MessageBoxIconEx icon, string checkBoxText, bool checkBoxDefault)
		{
            MessageBoxCheckable M = new MessageBoxCheckable();

			M.Text = caption;
			M.msg.Text = message;

			// The icon goes into column 0 of tableLayoutPanel3, to the left of tableLayoutPanel4,
			// which holds the message. Exclamation uses the bitmap named MsgBox_Warning.
			PictureBox I = new PictureBox();
            switch (icon)
            {
                case MessageBoxIconEx.Information:
                    I.Image = Resource.GetBitmap("MsgBox_Information", "LibrarySyrovio");
                    I.SizeMode = PictureBoxSizeMode.AutoSize;
                    M.tableLayoutPanel3.Controls.Add(I, 0, 0);
                    break;
                case MessageBoxIconEx.Error:
                    I.Image = Resource.GetBitmap("MsgBox_Error", "LibrarySyrovio");
                    I.SizeMode = PictureBoxSizeMode.AutoSize;
                    M.tableLayoutPanel3.Controls.Add(I, 0, 0);
                    break;
                case MessageBoxIconEx.Question:
                    I.Image = Resource.GetBitmap("MsgBox_Question", "LibrarySyrovio");
                    I.SizeMode = PictureBoxSizeMode.AutoSize;
                    M.tableLayoutPanel3.Controls.Add(I, 0, 0);
                    break;
                case MessageBoxIconEx.Exclamation:
                    I.Image = Resource.GetBitmap("MsgBox_Warning", "LibrarySyrovio");
                    I.SizeMode = PictureBoxSizeMode.AutoSize;
                    M.tableLayoutPanel3.Controls.Add(I, 0, 0);
                    break;
                case MessageBoxIconEx.Checkmark:
                    I.Image = Resource.GetBitmap("MsgBox_Checkmark", "LibrarySyrovio");
                    I.SizeMode = PictureBoxSizeMode.AutoSize;
                    M.tableLayoutPanel3.Controls.Add(I, 0, 0);
                    break;
                // With no icon, no picture is added, and row 0 of tableLayoutPanel4, a 12-pixel
                // spacer that holds no control, is set to size by its content instead.
                case MessageBoxIconEx.None:
                    M.tableLayoutPanel4.RowStyles[0].SizeType = SizeType.AutoSize;
                    break;
            }

			// The close box is off by default and only the OK layout turns it back on, so every
			// other button set can be closed only through its buttons.
			M.ControlBox = false;

			// tableLayoutPanel2 always has five columns. One or two buttons are centred by two
			// percent columns that split the spare width; three buttons fill columns 1 to 3
			// between 10-pixel margins. The default button is expressed only through TabIndex
			// values; no AcceptButton or CancelButton is set.
			switch (buttons)
			{
				case MessageBoxButtons.OK:
					Button okB = new Button();
					okB.Text = Resource.GetString("IDS_OK");
					okB.TextAlign = ContentAlignment.MiddleCenter;
					okB.Anchor = AnchorStyles.Top;
					M.tableLayoutPanel2.Controls.Add(okB, 2, 0);

					// Layout for a single button: 10-pixel margins in columns 0 and 4, two 50%
					// fillers in columns 1 and 3, and the button in the auto-sized middle column
					// 2, which centres it.
					M.tableLayoutPanel2.ColumnStyles[0].SizeType = SizeType.Absolute;
					M.tableLayoutPanel2.ColumnStyles[1].SizeType = SizeType.Percent;
					M.tableLayoutPanel2.ColumnStyles[2].SizeType = SizeType.AutoSize;
					M.tableLayoutPanel2.ColumnStyles[3].SizeType = SizeType.Percent;
					M.tableLayoutPanel2.ColumnStyles[4].SizeType = SizeType.Absolute;
					M.tableLayoutPanel2.ColumnStyles[0].Width = 10;
					M.tableLayoutPanel2.ColumnStyles[1].Width = 50;
					M.tableLayoutPanel2.ColumnStyles[3].Width = 50;
					M.tableLayoutPanel2.ColumnStyles[4].Width = 10;

					okB.Click += new EventHandler(M.okay_clicked);

					M.ControlBox = true;

					if (defaultButton == MessageBoxDefaultButton.Button1)
					{
						okB.TabIndex = 1;
					}
					break;
				// Layout for two buttons: 50% fillers at both ends, buttons in auto-sized columns
				// 1 and 3, and a 10-pixel gap in column 2.
				case MessageBoxButtons.OKCancel:
					M.tableLayoutPanel2.ColumnStyles[0].SizeType = SizeType.Percent;
					M.tableLayoutPanel2.ColumnStyles[1].SizeType = SizeType.AutoSize;
					M.tableLayoutPanel2.ColumnStyles[2].SizeType = SizeType.Absolute;
					M.tableLayoutPanel2.ColumnStyles[3].SizeType = SizeType.AutoSize;
					M.tableLayoutPanel2.ColumnStyles[4].SizeType = SizeType.Percent;
					M.tableLayoutPanel2.ColumnStyles[0].Width = 50;
					M.tableLayoutPanel2.ColumnStyles[2].Width = 10;
					M.tableLayoutPanel2.ColumnStyles[4].Width = 50;

					Button okB1 = new Button();
					okB1.Text = Resource.GetString("IDS_OK");
					okB1.TextAlign = ContentAlignment.MiddleCenter;
					okB1.Anchor = AnchorStyles.Top;
					M.tableLayoutPanel2.Controls.Add(okB1, 1, 0);

					okB1.Click += new EventHandler(M.okay_clicked);

					Button cancelB1 = new Button();
					cancelB1.Text = Resource.GetString("IDS_Cancel");
					cancelB1.TextAlign = ContentAlignment.MiddleCenter;
					cancelB1.Anchor = AnchorStyles.Top;
					M.tableLayoutPanel2.Controls.Add(cancelB1, 3, 0);

					cancelB1.Click += new EventHandler(M.cancel_clicked);

					// For Button2, Cancel gets TabIndex 0 and OK gets 1, so Cancel comes first in
					// tab order. Any other default value leaves the indexes as they are.
					if (defaultButton == MessageBoxDefaultButton.Button1)
					{
						okB1.TabIndex = 1;
					}
					else if (defaultButton == MessageBoxDefaultButton.Button2)
					{
						cancelB1.TabIndex = 0;
						okB1.TabIndex = 1;
					}
					break;
				case MessageBoxButtons.YesNo:
					M.tableLayoutPanel2.ColumnStyles[0].SizeType = SizeType.Percent;
					M.tableLayoutPanel2.ColumnStyles[1].SizeType = SizeType.AutoSize;
					M.tableLayoutPanel2.ColumnStyles[2].SizeType = SizeType.Absolute;
					M.tableLayoutPanel2.ColumnStyles[3].SizeType = SizeType.AutoSize;
					M.tableLayoutPanel2.ColumnStyles[4].SizeType = SizeType.Percent;
					M.tableLayoutPanel2.ColumnStyles[0].Width = 50;
					M.tableLayoutPanel2.ColumnStyles[2].Width = 10;
					M.tableLayoutPanel2.ColumnStyles[4].Width = 50;

					Button yesB = new Button();
					yesB.Text = Resource.GetString("IDS_Yes");
					yesB.TextAlign = ContentAlignment.MiddleCenter;
					yesB.Anchor = AnchorStyles.Top;
					M.tableLayoutPanel2.Controls.Add(yesB, 1, 0);

					yesB.Click += new EventHandler(M.yes_clicked);

					Button noB = new Button();
					noB.Text = Resource.GetString("IDS_No");
					noB.TextAlign = ContentAlignment.MiddleCenter;
					noB.Anchor = AnchorStyles.Top;
					M.tableLayoutPanel2.Controls.Add(noB, 3, 0);

					noB.Click += new EventHandler(M.no_clicked);

					if (defaultButton == MessageBoxDefaultButton.Button1)
					{
						yesB.TabIndex = 1;
					}
					else if (defaultButton == MessageBoxDefaultButton.Button2)
					{
						noB.TabIndex = 0;
						yesB.TabIndex = 1;
					}
					break;
				// Layout for three buttons: 10-pixel margins in columns 0 and 4, and Yes, No and
				// Cancel in the auto-sized columns 1, 2 and 3.
				case MessageBoxButtons.YesNoCancel:
					M.tableLayoutPanel2.ColumnStyles[0].SizeType = SizeType.Absolute;
					M.tableLayoutPanel2.ColumnStyles[1].SizeType = SizeType.AutoSize;
					M.tableLayoutPanel2.ColumnStyles[2].SizeType = SizeType.AutoSize;
					M.tableLayoutPanel2.ColumnStyles[3].SizeType = SizeType.AutoSize;
					M.tableLayoutPanel2.ColumnStyles[4].SizeType = SizeType.Absolute;
					M.tableLayoutPanel2.ColumnStyles[0].Width = 10;
					M.tableLayoutPanel2.ColumnStyles[4].Width = 10;

					Button yesB1 = new Button();
					yesB1.Text = Resource.GetString("IDS_Yes");
					yesB1.TextAlign = ContentAlignment.MiddleCenter;
					yesB1.Anchor = AnchorStyles.Top;
					M.tableLayoutPanel2.Controls.Add(yesB1, 1, 0);

					yesB1.Click += new EventHandler(M.yes_clicked);

					Button noB1 = new Button();
					noB1.Text = Resource.GetString("IDS_No");
					noB1.TextAlign = ContentAlignment.MiddleCenter;
					noB1.Anchor = AnchorStyles.Top;
					M.tableLayoutPanel2.Controls.Add(noB1, 2, 0);

					noB1.Click += new EventHandler(M.no_clicked);

					Button cancelB2 = new Button();
					cancelB2.Text = Resource.GetString("IDS_Cancel");
					cancelB2.TextAlign = ContentAlignment.MiddleCenter;
					cancelB2.Anchor = AnchorStyles.Top;
					M.tableLayoutPanel2.Controls.Add(cancelB2, 3, 0);

					cancelB2.Click += new EventHandler(M.cancel_clicked);

					if (defaultButton == MessageBoxDefaultButton.Button1)
					{
						yesB1.TabIndex = 1;
					}
					else if (defaultButton == MessageBoxDefaultButton.Button2)
					{
						noB1.TabIndex = 0;
						yesB1.TabIndex = 1;
					}
					else if (defaultButton == MessageBoxDefaultButton.Button3)
					{
						// For Button3, the tab order becomes Cancel (0), Yes (1), No (2).
						cancelB2.TabIndex = 0;
						yesB1.TabIndex = 1;
						noB1.TabIndex = 2;
					}
					break;
				case MessageBoxButtons.RetryCancel:
					M.tableLayoutPanel2.ColumnStyles[0].SizeType = SizeType.Percent;
					M.tableLayoutPanel2.ColumnStyles[1].SizeType = SizeType.AutoSize;
					M.tableLayoutPanel2.ColumnStyles[2].SizeType = SizeType.Absolute;
					M.tableLayoutPanel2.ColumnStyles[3].SizeType = SizeType.AutoSize;
					M.tableLayoutPanel2.ColumnStyles[4].SizeType = SizeType.Percent;
					M.tableLayoutPanel2.ColumnStyles[0].Width = 50;
					M.tableLayoutPanel2.ColumnStyles[2].Width = 10;
					M.tableLayoutPanel2.ColumnStyles[4].Width = 50;

					Button retryB = new Button();
					retryB.Text = Resource.GetString("IDS_Retry");
					retryB.TextAlign = ContentAlignment.MiddleCenter;
					retryB.Anchor = AnchorStyles.Top;
					M.tableLayoutPanel2.Controls.Add(retryB, 1, 0);

					retryB.Click += new EventHandler(M.retry_clicked);

					Button cancelB3 = new Button();
					cancelB3.Text = Resource.GetString("IDS_Cancel");
					cancelB3.TextAlign = ContentAlignment.MiddleCenter;
					cancelB3.Anchor = AnchorStyles.Top;
					M.tableLayoutPanel2.Controls.Add(cancelB3, 3, 0);

					cancelB3.Click += new EventHandler(M.cancel_clicked);

					if (defaultButton == MessageBoxDefaultButton.Button1)
					{
						retryB.TabIndex = 1;
					}
					else if (defaultButton == MessageBoxDefaultButton.Button2)
					{
						cancelB3.TabIndex = 0;
						retryB.TabIndex = 1;
					}
					break;
				// Uses the same three-button layout as YesNoCancel, with Abort, Retry and Ignore;
				// the TabIndex handling follows the same pattern.
				case MessageBoxButtons.AbortRetryIgnore:
					M.tableLayoutPanel2.ColumnStyles[0].SizeType = SizeType.Absolute;
					M.tableLayoutPanel2.ColumnStyles[1].SizeType = SizeType.AutoSize;
					M.tableLayoutPanel2.ColumnStyles[2].SizeType = SizeType.AutoSize;
					M.tableLayoutPanel2.ColumnStyles[3].SizeType = SizeType.AutoSize;
					M.tableLayoutPanel2.ColumnStyles[4].SizeType = SizeType.Absolute;
					M.tableLayoutPanel2.ColumnStyles[0].Width = 10;
					M.tableLayoutPanel2.ColumnStyles[4].Width = 10;

					Button abortB = new Button();
					abortB.Text = Resource.GetString("IDS_Abort");
					abortB.TextAlign = ContentAlignment.MiddleCenter;
					abortB.Anchor = AnchorStyles.Top;
					M.tableLayoutPanel2.Controls.Add(abortB, 1, 0);

					abortB.Click += new EventHandler(M.abort_clicked);

					Button retryB1 = new Button();
					retryB1.Text = Resource.GetString("IDS_Retry");
					retryB1.TextAlign = ContentAlignment.MiddleCenter;
					retryB1.Anchor = AnchorStyles.Top;
					M.tableLayoutPanel2.Controls.Add(retryB1, 2, 0);

					retryB1.Click += new EventHandler(M.retry_clicked);

					Button ignoreB = new Button();
					ignoreB.Text = Resource.GetString("IDS_Ignore");
					ignoreB.TextAlign = ContentAlignment.MiddleCenter;
					ignoreB.Anchor = AnchorStyles.Top;
					M.tableLayoutPanel2.Controls.Add(ignoreB, 3, 0);

					ignoreB.Click += new EventHandler(M.ignore_clicked);

					if (defaultButton == MessageBoxDefaultButton.Button1)
					{
						abortB.TabIndex = 1;
					}
					else if (defaultButton == MessageBoxDefaultButton.Button2)
					{
						retryB1.TabIndex = 0;
						abortB.TabIndex = 1;
					}
					else if (defaultButton == MessageBoxDefaultButton.Button3)
					{
						ignoreB.TabIndex = 0;
						abortB.TabIndex = 1;
						retryB1.TabIndex = 2;
					}
					break;
			}

			// Only a null text skips the checkbox; an empty string still adds a box with no label.
			if (checkBoxText != null)
			{
				CheckBox C = new CheckBox();
				C.Text = checkBoxText;
				C.AutoSize = true;
				C.Checked = checkBoxDefault;
				// isChecked is seeded with the default, so a box the user never touches still
				// reports its starting state in the result.
				M.isChecked = checkBoxDefault;
				// Row 3 of the outer grid lies between the message area (row 1) and the button
				// strip (row 5).
				M.tableLayoutPanel1.Controls.Add(C, 1, 3);
				// Row 4 becomes a fixed 14-pixel gap between the checkbox and the buttons; without
				// a checkbox it stays auto-sized and empty.
				M.tableLayoutPanel1.RowStyles[4].SizeType = SizeType.Absolute;
				M.tableLayoutPanel1.RowStyles[4].Height = 14;
				C.CheckedChanged += new EventHandler(M.check_changed);
			}

			// The checkbox state rides in bit 4096 on top of the DialogResult value, so one result
			// carries both. For example, Yes (6) with the box ticked gives 6 | 4096 = 4102, and
			// unticked gives 6. The bit is taken from isChecked, which starts at the checkbox default
			// and is then updated by check_changed.
			return (DialogResultEx)((int)(target == null ? M.ShowDialog() : M.ShowDialog(target)) | (M.isChecked ? 4096 : 0));
		}

		/// <summary>
		/// Each button handler sets the result that ShowDialog returns and then disposes the form.
		/// ShowMessageBox reads isChecked only after ShowDialog returns. In the OK layout, closing
		/// with the title-bar box instead makes ShowDialog return Cancel.
		/// </summary>
		private void okay_clicked(Object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.OK;
			this.Dispose();
		}

		private void cancel_clicked(Object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Dispose();
		}

		private void yes_clicked(Object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Yes;
			this.Dispose();
		}

		private void no_clicked(Object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.No;
			this.Dispose();
		}

		private void retry_clicked(Object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Retry;
			this.Dispose();
		}

		private void abort_clicked(Object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Abort;
			this.Dispose();
		}

		private void ignore_clicked(Object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Ignore;
			this.Dispose();
		}

		/// <summary>
		/// Wired only to the one checkbox ShowMessageBox creates, so the sender cast has that
		/// CheckBox to work on.
		/// </summary>
		private void check_changed(Object sender, EventArgs e)
		{
			this.isChecked = (sender as CheckBox).Checked;
		}

		/// <summary>
		/// Its signature and parameter order match ShowMessageBox, so Invoke can pass the arguments
		/// as an object array in that same order.
		/// </summary>
		private delegate DialogResultEx ShowDelegate(IWin32Window target, string message, string caption, MessageBoxButtons buttons, MessageBoxDefaultButton defaultButton, MessageBoxIconEx icon, string checkBoxText, bool checkBoxDefault);

		#region Initialization

        /// <summary>
        /// Read after ShowDialog returns, to choose whether bit 4096 is set in the result.
        /// </summary>
        private bool isChecked;

		private IContainer components = null;
		/// <summary>
		/// Outer grid: 14-pixel margin columns on both sides of the content column. Its seven rows
		/// are a top margin, the message area, a spacer, the checkbox, a spacer, the buttons and a
		/// 12-pixel bottom margin.
		/// </summary>
		private TableLayoutPanel tableLayoutPanel1;
		/// <summary>
		/// Button strip, one row by five columns, restyled by ShowMessageBox for each button set.
		/// </summary>
		private TableLayoutPanel tableLayoutPanel2;
		/// <summary>
		/// Two columns: the icon in auto-sized column 0 and the message panel in the 100% column 1.
		/// </summary>
		private TableLayoutPanel tableLayoutPanel3;
		/// <summary>
		/// One column with a 12-pixel top spacer, an empty row and the message label in row 2.
		/// </summary>
		private TableLayoutPanel tableLayoutPanel4;
		private Label msg;

		/// <summary>
		/// Disposes the components container when disposing and it exists, then lets the base Form
		/// release the window and its child controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the nested panels with layout suspended and resumes them at the end. The form
		/// grows and shrinks to fit its content, centres on its parent and does no automatic
		/// scaling.
		/// </summary>
		private void InitializeComponent()
		{
			tableLayoutPanel1 = new TableLayoutPanel();
			tableLayoutPanel2 = new TableLayoutPanel();
			tableLayoutPanel3 = new TableLayoutPanel();
			tableLayoutPanel4 = new TableLayoutPanel();
			msg = new Label();
			tableLayoutPanel1.SuspendLayout();
			tableLayoutPanel3.SuspendLayout();
			tableLayoutPanel4.SuspendLayout();
			SuspendLayout();
			tableLayoutPanel1.AutoSize = true;
			tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			tableLayoutPanel1.BackColor = Color.Transparent;
			tableLayoutPanel1.ColumnCount = 3;
			tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 14F));
			tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 14F));
			tableLayoutPanel1.Controls.Add(tableLayoutPanel2, 1, 5);
			tableLayoutPanel1.Controls.Add(tableLayoutPanel3, 1, 1);
			tableLayoutPanel1.Dock = DockStyle.Fill;
			tableLayoutPanel1.Location = new Point(0, 0);
			tableLayoutPanel1.Name = "tableLayoutPanel1";
			tableLayoutPanel1.RowCount = 7;
			tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 14F));
			tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 14F));
			tableLayoutPanel1.RowStyles.Add(new RowStyle());
			tableLayoutPanel1.RowStyles.Add(new RowStyle());
			tableLayoutPanel1.RowStyles.Add(new RowStyle());
			tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 12F));
			tableLayoutPanel1.Size = new Size(396, 126);
			tableLayoutPanel1.TabIndex = 0;
			tableLayoutPanel2.AutoSize = true;
			tableLayoutPanel2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			tableLayoutPanel2.ColumnCount = 5;
			tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanel2.Dock = DockStyle.Fill;
			tableLayoutPanel2.Location = new Point(17, 111);
			tableLayoutPanel2.Name = "tableLayoutPanel2";
			tableLayoutPanel2.RowCount = 1;
			tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			tableLayoutPanel2.Size = new Size(362, 1);
			tableLayoutPanel2.TabIndex = 0;
			tableLayoutPanel3.AutoSize = true;
			tableLayoutPanel3.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			tableLayoutPanel3.ColumnCount = 2;
			tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			tableLayoutPanel3.Controls.Add(tableLayoutPanel4, 1, 0);
			tableLayoutPanel3.Dock = DockStyle.Fill;
			tableLayoutPanel3.Location = new Point(17, 17);
			tableLayoutPanel3.Name = "tableLayoutPanel3";
			tableLayoutPanel3.RowCount = 1;
			tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			tableLayoutPanel3.Size = new Size(362, 74);
			tableLayoutPanel3.TabIndex = 1;
			tableLayoutPanel4.AutoSize = true;
			tableLayoutPanel4.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			tableLayoutPanel4.ColumnCount = 1;
			tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			tableLayoutPanel4.Controls.Add(msg, 0, 2);
			tableLayoutPanel4.Dock = DockStyle.Fill;
			tableLayoutPanel4.Location = new Point(3, 3);
			tableLayoutPanel4.Name = "tableLayoutPanel4";
			tableLayoutPanel4.RowCount = 3;
			tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 12F));
			tableLayoutPanel4.RowStyles.Add(new RowStyle());
			tableLayoutPanel4.RowStyles.Add(new RowStyle());
			tableLayoutPanel4.Size = new Size(356, 68);
			tableLayoutPanel4.TabIndex = 0;
			msg.AutoSize = true;
			msg.Location = new Point(3, 12);
			msg.Name = "msg";
			msg.Size = new Size(35, 13);
			msg.TabIndex = 0;
			msg.Text = "label1";
			msg.TextAlign = ContentAlignment.MiddleCenter;
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.None;
			AutoSize = true;
			AutoSizeMode = AutoSizeMode.GrowAndShrink;
			BackColor = Color.WhiteSmoke;
			ClientSize = new Size(396, 126);
			Controls.Add(tableLayoutPanel1);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "MessageBoxCheckable";
			ShowIcon = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Caption";
			tableLayoutPanel1.ResumeLayout(false);
			tableLayoutPanel1.PerformLayout();
			tableLayoutPanel3.ResumeLayout(false);
			tableLayoutPanel3.PerformLayout();
			tableLayoutPanel4.ResumeLayout(false);
			tableLayoutPanel4.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}
		#endregion
	}
}
