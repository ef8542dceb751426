using System;
using System.Windows.Forms;

namespace w_panel_opr
{
    public partial class Form2 : Form
    {
        void kartlar_oku()
        {
        }

        void olumlu1()
        {
        }

        void olumsuz1()
        {
        }

        void olumlu7()
        {
        }

        void olumsuz7()
        {
        }
    }
}
