using System;
using System.Windows.Forms;

namespace FlowAppWrapper
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new FlowAppWrapperForm());
        }
    }
}
