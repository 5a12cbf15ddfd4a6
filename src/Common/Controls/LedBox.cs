/*
 * Wraps a Led and a Label in a TableLayoutPanel that fills the control, so one control shows an
 * indicator with text beside it. Most properties and the SetField/GetField methods forward
 * straight to the inner led1 or label1, which hold all state apart from the chosen text placement.
 * Setting TextLedRelation rebuilds the table and moves the existing Led and Label into new cells.
 * InitializeComponent must run first, as the constructor ensures, because the members read the
 * inner controls.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Common.Controls
{
	public class LedBox : Control
	{
		/// <summary>
		/// The check states of the box's Led, so callers can name them through LedBox.
		/// </summary>
		public static class CheckState
		{
			public const Led.CheckState Unchecked = Led.CheckState.Unchecked;
			public const Led.CheckState Checked = Led.CheckState.Checked;
			public const Led.CheckState Indeterminate = Led.CheckState.Indeterminate;
			public const Led.CheckState Unknown = Led.CheckState.Unknown;
		}

		public enum TextLedRelationType
		{
			TextBeforeLed,
			TextAfterLed,
			TextAboveLed,
			TextBelowLed
		}

		/// <summary>
		/// Starts as TextAfterLed because InitializeComponent places the Led in column 0 and the
		/// label in column 1; the setter skips equal values, so assigning TextAfterLed first
		/// changes nothing.
		/// </summary>
		private TextLedRelationType textLedRelation = TextLedRelationType.TextAfterLed;
		private System.ComponentModel.IContainer components;
		private Led led1;
		private TableLayoutPanel layout;
		public Label label1;

		public LedBox()
		{
			// Allows BackColor to be Color.Transparent, which Control rejects unless this style is
			// set.
			this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);

			InitializeComponent();
		}

		#region Interface

		public override System.Drawing.Font Font
		{
			get { return base.Font; }
			set { base.Font = value; }
		}


		/// <summary>
		/// Texto asociado al Led que se mostrará al lado.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Bindable(true)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public override string Text
		{
			get
			{
				return label1.Text;
			}
			set
			{
				label1.Text = value;
			}
		}

		public Led.CheckState ChkState
		{
			get
			{
				return led1.ChkState;
			}
			set
			{
				led1.ChkState = value;
			}
		}

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description("Display relation between text and Led.")]
		public TextLedRelationType TextLedRelation
		{
			get
			{
				return textLedRelation;
			}
			set
			{
				if (textLedRelation != value)
				{
					// The Led and label are found first and moved only after the loop, because
					// adding a control to the new table removes it from the old table's
					// collection, which would break the enumeration.
					Led tmpLed = null;
					Label tmpLbl = null;

					// Capturar los controles que se moverán para no tener que recrearlos
					foreach (Control ctrl in this.layout.Controls)
					{
						if (ctrl is Led)
						{
							tmpLed = ctrl as Led;
						}
						else if (ctrl is Label)
						{
							tmpLbl = ctrl as Label;
						}
					}

					// Cambiar tipo de relación
					textLedRelation = value;

					// Recrear layout
					// Si creo al layout en el constructor, luego no borra los anteriores controles y se queda anidado el layout
					// Con este método no ocurre
					layout = new TableLayoutPanel();

					// Poner layout en la posición correcta
					this.SuspendLayout();
					// Removes LedBox's first child, expected to be the old table since
					// InitializeComponent adds it as the only child; any other child at index 0
					// would be removed instead.
					this.Controls.RemoveAt(0);
					this.Controls.Add(layout);                   // Añadirlo al control LedBox (inicialmente el laybout se ve como una Label pequeña)
					layout.Dock = DockStyle.Fill;                               // Hay que ponerlo a que rellene, si no, el layout se reduce al tamaño de los controles del interior.



					// Crear los controles si
					if (tmpLed == null)
					{
						// Fallbacks used only if the old table held no Led or no Label.
						tmpLed = new Led();
						tmpLed.Anchor = AnchorStyles.None;
					}

					if (tmpLbl == null)
					{
						tmpLbl = new Label();
						tmpLbl.TextAlign = ContentAlignment.MiddleCenter;
					}



					// Poner los controles en el layout
					switch (textLedRelation)
					{
						// TextAboveLed gives a 2-row, 1-column table with the label in row 0 and
						// the Led in row 1; TextBelowLed swaps the rows.
						case TextLedRelationType.TextAboveLed:
							layout.RowCount = 2;
							layout.ColumnCount = 1;

							layout.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));

							layout.Controls.Add(tmpLed, 0, 1);
							layout.Controls.Add(tmpLbl, 0, 0);
							break;

						case TextLedRelationType.TextAfterLed:
							layout.RowCount = 1;
							layout.ColumnCount = 2;

							layout.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
							layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));   // El segundo control rellena todo el espacio

							// Left-aligned text stays next to the Led inside the filling column;
							// TextBeforeLed mirrors this with MiddleRight.
							tmpLbl.TextAlign = ContentAlignment.MiddleLeft;

							layout.Controls.Add(tmpLed, 0, 0);
							layout.Controls.Add(tmpLbl, 1, 0);
							break;

						case TextLedRelationType.TextBeforeLed:
							layout.RowCount = 1;
							layout.ColumnCount = 2;

							layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));    // El primer control rellena todo el espacio
							layout.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));

							tmpLbl.TextAlign = ContentAlignment.MiddleRight;

							layout.Controls.Add(tmpLed, 1, 0);
							layout.Controls.Add(tmpLbl, 0, 0);
							break;

						case TextLedRelationType.TextBelowLed:
							layout.RowCount = 2;
							layout.ColumnCount = 1;

							layout.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));

							layout.Controls.Add(tmpLed, 0, 0);
							layout.Controls.Add(tmpLbl, 0, 1);
							break;
					}
					this.ResumeLayout();
				}
			}
		}

		public override Color ForeColor
		{
			get
			{
				return base.ForeColor;
			} 
			set
			{
				base.ForeColor = value;
				// Only the label takes the new ForeColor; the Led keeps the ForeColor set in
				// InitializeComponent.
				this.label1.ForeColor = value;
			}
		}

		public Color CheckedColor
		{
			get
			{
				return led1.ColorChecked;
			}
			set
			{
				led1.ColorChecked = value;
			}
		}

		public Color UncheckedColor
		{
			get
			{
				return led1.ColorUnchecked;
			}
			set
			{
				led1.ColorUnchecked = value;
			}
		}


		#endregion



		#region Métodos
		/// <summary>
		/// The SetField and GetField overloads pass straight through to the inner Led, which
		/// interprets value, bit and ValueRange.
		/// </summary>
		public void SetField(UInt32 value, Byte bit)
		{
			led1.SetField(value, bit);
		}

		public void GetField(ref UInt32 value, Byte bit)
		{
			led1.GetField(ref value, bit);
		}

		public void SetField(ValueRange valueRange, byte bit)
		{
			led1.SetField(valueRange, bit);
		}

		public void SetField(ValueRange valueRange)
		{
			led1.SetField(valueRange);
		}
		#endregion

		#region Métodos básicos

		/// <summary>
		/// Builds the default TextAfterLed arrangement: a 2-column, 1-row table whose GrowStyle
		/// stops it adding cells, holding a 15 by 15 Led in the Unknown check state and a filling
		/// label.
		/// </summary>
		private void InitializeComponent()
		{
			LedColorType defaultLedClrType = new LedColorType();

			this.label1 = new System.Windows.Forms.Label();
			this.layout = new TableLayoutPanel();
			this.led1 = new Led();
			this.layout.SuspendLayout();
			this.SuspendLayout();

			// 
			// led1
			// 

			this.led1.Anchor = AnchorStyles.None;
			this.led1.BlinkColorOff = System.Drawing.Color.Gray;
			this.led1.BlinkInterval = 400;
			this.led1.BackColor = Color.Transparent;
			this.led1.ColorChecked = Color.Blue;
			this.led1.ColorUnchecked = Color.LightGray;
			this.led1.ForeColor = System.Drawing.Color.Lime;
			this.led1.LedColor = defaultLedClrType;
			this.led1.LedTxt = "";
			this.led1.ChkState = Led.CheckState.Unknown;
			this.led1.Location = new System.Drawing.Point(3, 4);
			this.led1.Name = "led1";
			this.led1.RightSideColor = System.Drawing.Color.Empty;
			this.led1.Size = new System.Drawing.Size(15, 15);
			this.led1.State = Led.LedState.On;
			this.led1.Style = Led.LedStyle.Circular;
			this.led1.TabIndex = 0;
			this.led1.Text = "led1";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Dock = DockStyle.Fill;
			this.label1.Location = new System.Drawing.Point(24, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(38, 23);
			this.label1.TabIndex = 1;
			this.label1.Text = "label1";
			this.label1.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// layout
			// 
			this.layout.Dock = DockStyle.Fill;
			this.layout.AutoSize = true;
			this.layout.ColumnCount = 2;
			this.layout.RowCount = 1;
			this.layout.Controls.Add(this.led1, 0, 0);
			this.layout.Controls.Add(this.label1, 1, 0);
			this.layout.BackColor = Color.Transparent;
			this.layout.ColumnStyles.Add(new ColumnStyle());
			this.layout.ColumnStyles.Add(new ColumnStyle());
			this.layout.GrowStyle = TableLayoutPanelGrowStyle.FixedSize;
			this.layout.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			this.layout.Location = new System.Drawing.Point(0, 0);
			this.layout.Name = "layout";
			this.layout.Size = new Size(65,23);
			this.layout.TabIndex = 2;
			// 
			// LedBox
			// 
			this.BackColor = Color.WhiteSmoke;
			this.Controls.Add(this.layout);
			this.Size = new System.Drawing.Size(65,23);
			this.layout.ResumeLayout(false);
			this.layout.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
	}
}
