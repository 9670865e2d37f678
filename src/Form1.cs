/*
 * Builds the window's controls through InitializeComponent when the form is constructed.
 */
using System.Windows.Forms;

namespace ADL5240_3_rev0
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }
    }
}
