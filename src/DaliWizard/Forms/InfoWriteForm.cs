/*
 * A window whose InfoText property reads and writes the text of its single label inside a group
 * box, for showing a message.
 */
using System.Windows.Forms;

namespace DaliWizard.Forms
{
    public partial class InfoWriteForm : Form
    {
        public InfoWriteForm()
        {
            InitializeComponent();
        }
        public string InfoText
        {
            get
            {
                return this.InfoTextLabel.Text;
            }
            set
            {
                this.InfoTextLabel.Text = value;
            }
        }
    }
}
