using System.Windows.Forms;

namespace iTunesEncodeNet
{
    /// <summary>
    /// About box, closed by its OK button
    /// </summary>
    public partial class abMain : Form
    {
        public abMain()
        {
            InitializeComponent();

            lblName.Text = "iTunesEncode.NET " + Application.ProductVersion;
        }
    }
}
