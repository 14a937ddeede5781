/*
 * An empty Windows Forms form with no controls, fields or handlers.
 */
using System.Windows.Forms;

namespace WindowsFormsApp1webapi
{
    public class Form1webapi : Form
    {
    }
}
