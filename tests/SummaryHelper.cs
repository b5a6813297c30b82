using System;
using System.Windows.Forms;
using AxKnComBoardLIB;
using CommunicationBoad;
using Xunit;

// WinForms under Mono wants one UI thread: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CommunicationBoad.Tests
{
    /// <summary>
    /// The main window, shown, with its controls found by name as the user sees them.
    /// </summary>
    internal sealed class SummaryHelper : IDisposable
    {
        internal readonly Summary Form = new Summary();

        internal SummaryHelper()
        {
            Form.Show();
            Application.DoEvents();
        }

        internal AxKnComBoard Board
        {
            get { return Find<AxKnComBoard>("axKnComBoard2"); }
        }

        internal T Find<T>(string name) where T : Control
        {
            return (T)Form.Controls.Find(name, true)[0];
        }

        internal void Click(string button)
        {
            Find<Button>(button).PerformClick();
            Application.DoEvents();
        }

        public void Dispose()
        {
            Form.Dispose();
        }
    }
}
