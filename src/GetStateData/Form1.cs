/*
 * A plain window whose constructor only applies its designer-set size and title.
 */
using System.Windows.Forms;

namespace IBusinessBindable_CSharp.GetStateData {
    public partial class Form1 : Form {
        public Form1() {
            InitializeComponent();
        }
    }
}
