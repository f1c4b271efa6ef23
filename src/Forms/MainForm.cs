/*
 * Hosts one item list control filling the window, titled Accueil.
 */
using System.Windows.Forms;

namespace winforms_swapzone.Forms
{
    public partial class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();
        }
    }
}
