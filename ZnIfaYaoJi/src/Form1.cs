/*
 * Creates the form and builds its components through the designer method.
 */
using System.Windows.Forms;

namespace ZnIfaYaoJi
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }
    }
}
