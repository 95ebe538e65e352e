/*
 * Runs MainForm's message loop, keeping the process alive until that form closes.
 */
using System;
using System.Windows.Forms;


namespace UnJumble2
{
    static class Program
    {
        [MTAThread]
        
        static void Main()
        {
            
            Application.Run(new MainForm());
        }
        
    }
}
