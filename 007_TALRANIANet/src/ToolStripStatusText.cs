/*
 * Hosts a multiline, read-only TextBox inside a ToolStrip and shows its text in 8-point bold
 * Courier New. TextObject exposes the hosted TextBox directly, and theText reads and writes its
 * Text.
 */
using System.ComponentModel;
using System.Windows.Forms.Design;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Drawing;
using System.Media;


namespace TALRANIA.Net
{
    internal class ToolStripStatusText : ToolStripControlHost
    {

        public ToolStripStatusText()
            : base(new TextBox())
        {
            TextBox txt = Control as TextBox;
            txt.Multiline = true;
            txt.ReadOnly = true;

            txt.Font = new Font("Courier New", 8, FontStyle.Bold);

        }

        public TextBox TextObject
        {
            get
            {
                return Control as TextBox;
            }
        }

        public string theText
        {
            get
            {
                TextBox txt = Control as TextBox;
                return txt.Text;
            }
            set
            {
                TextBox txt = Control as TextBox;
                txt.Text = value;
            }
        }
    }

}
