using System;
using System.Reflection;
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

        /// <summary>
        /// The page shown, as its pieces' text.
        /// </summary>
        internal string Pieces
        {
            get { return Board.get_Pages(Board.SelectPage).SavePieces(); }
        }

        internal void Load(string pieces)
        {
            Find<TextBox>("txtPageData").Text = pieces;
            Click("cmdLoadPage");
        }

        /// <summary>
        /// Presses the left button at the first point, moves through the others and releases it
        /// at the last one, on the board's window.
        /// </summary>
        internal void Drag(params int[] xy)
        {
            Send("OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, xy[0], xy[1], 0));
            for (int i = 2; i < xy.Length; i += 2)
            {
                Send("OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, xy[i], xy[i + 1], 0));
            }
            Send("OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, xy[xy.Length - 2], xy[xy.Length - 1], 0));
        }

        internal void Key(Keys keys)
        {
            Send("OnKeyDown", new KeyEventArgs(keys));
        }

        internal void Type(char key)
        {
            Send("OnKeyPress", new KeyPressEventArgs(key));
        }

        private void Send(string handler, EventArgs e)
        {
            typeof(Control).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Board.Controls[0], new object[] { e });
            Application.DoEvents();
        }

        public void Dispose()
        {
            Form.Dispose();
        }
    }
}
