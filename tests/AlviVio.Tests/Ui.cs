using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AlviVio.Tests
{
    /// <summary>
    /// Runs the program's main window on one UI thread, as Program.Main does, for all tests; the
    /// tests reach it through Do (runs and waits) and Post (runs without waiting, for handlers that
    /// open a modal dialog).
    /// </summary>
    static class Ui
    {
        static MainWindows main;

        public static MainWindows Main
        {
            get
            {
                lock (typeof(Ui))
                {
                    if (main == null)
                    {
                        // The stand-in driver reports these cards, at indices 0, 1 and 2.
                        Environment.SetEnvironmentVariable("MCDLL_SIM_PRODUCT", "PMC2012-P,PMC1012-P,PIO6464-P");
                        var shown = new ManualResetEvent(false);
                        Exception failed = null;
                        var thread = new Thread(() =>
                        {
                            try
                            {
                                Application.ThreadException += (s, e) => failed = failed ?? e.Exception;
                                var window = new MainWindows();
                                window.Shown += (s, e) => { main = window; shown.Set(); };
                                Application.Run(window);
                            }
                            catch (Exception ex) { failed = ex; shown.Set(); }
                        });
                        thread.SetApartmentState(ApartmentState.STA);
                        thread.IsBackground = true;
                        thread.Start();
                        Assert.True(shown.WaitOne(60000) && failed == null, "the main window did not open: " + failed);
                    }
                    return main;
                }
            }
        }

        public static T Do<T>(Func<T> f) { return (T)Main.Invoke(f); }

        public static void Do(Action a) { Main.Invoke(a); }

        public static void Post(Action a) { Main.BeginInvoke(a); }

        /// <summary>Polls the condition on the UI thread until it holds or the time runs out.</summary>
        public static bool WaitFor(Func<bool> condition, int ms = 5000)
        {
            for (int waited = 0; ; waited += 50)
            {
                if (Do(condition)) return true;
                if (waited >= ms) return false;
                Thread.Sleep(50);
            }
        }

        /// <summary>Waits for an open form of type T (a dialog the program opened) and returns it.</summary>
        public static T Form<T>(int ms = 5000) where T : Form
        {
            T found = null;
            Assert.True(WaitFor(() => (found = Application.OpenForms.OfType<T>().LastOrDefault()) != null, ms), typeof(T).Name + " did not open");
            return found;
        }

        /// <summary>Waits for a message box, closes it and returns its text.</summary>
        public static string MessageBoxText(int ms = 5000)
        {
            Form box = null;
            Assert.True(WaitFor(() => (box = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType().Name == "MessageBoxForm")) != null, ms), "no message box");
            return Do(() =>
            {
                var text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                box.DialogResult = DialogResult.OK;
                box.Close();
                return text;
            });
        }

        /// <summary>Selects the node of the first card's tree with this text and double-clicks it.</summary>
        public static void Open(string text, int card = 0)
        {
            Do(() =>
            {
                var tree = Global.Instance.CardListFormHandle.cardList_treeView;
                TreeNode node = Find(tree.Nodes[card], text);
                tree.SelectedNode = node;
                Call(Global.Instance.CardListFormHandle, "cardList_treeView_NodeMouseDoubleClick", tree,
                    new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 2, 0, 0));
            });
        }

        static TreeNode Find(TreeNode node, string text)
        {
            if (node.Text == text) return node;
            return node.Nodes.Cast<TreeNode>().Select(n => Find(n, text)).FirstOrDefault(n => n != null);
        }

        /// <summary>Clicks a menu item of the main window by its name, without waiting for it.</summary>
        public static void Menu(string name)
        {
            Post(() => Call(Main, "menu_strip_item_Click", Field<ToolStripMenuItem>(Main, name), EventArgs.Empty));
        }

        /// <summary>The open page of type T, the one the card tree or a menu put in FormDirctionary.</summary>
        public static T Page<T>() where T : class
        {
            T page = null;
            Assert.True(WaitFor(() => (page = Global.Instance.FormDirctionary.Values.OfType<T>().LastOrDefault()) != null), typeof(T).Name + " did not open");
            return page;
        }

        /// <summary>The log pane's text.</summary>
        public static string Log { get { return Do(() => Global.Instance.LogOutputFormHandle.richTextBox_outputMessage.Text); } }

        /// <summary>Calls a non-public method of the program, such as an event handler.</summary>
        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(target, args);
        }

        /// <summary>Reads a non-public field of the program, such as a control.</summary>
        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(target);
        }
    }
}
