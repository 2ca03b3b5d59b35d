/*
 * An empty user control whose constructor only runs designer initialization.
 */
using System.Windows.Forms;

namespace OBRALIO
{
	public partial class UserControl1 : UserControl
	{
	    public UserControl1()
	    {
	        this.InitializeComponent();
	    }
	}
}
