using IxbeRio.Login;
using IxbeRio.Properties;
using System;
using System.Globalization;
using System.Threading;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Threading;

namespace IxbeRio
{
    public class MainContext : ApplicationContext
    {
        public delegate void SwapMainFormDelegate();
        private static MainContext _context;
        private static Control _dispatcher;

        protected MainContext() : this(null)
        {
        }

        protected MainContext(Type startupForm) : base()
        {
            // The culture is set before the first form is created so its resources load in the
            // saved culture. An empty setting keeps the system culture.
            if (Properties.Settings.Default.Culture.Length > 0)
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo(Properties.Settings.Default.Culture);
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(Properties.Settings.Default.Culture);
            }
            
            // A control made on the constructing thread marshals the swaps onto it. Main builds the
            // context before Application.Run, so swaps run on that UI thread. (Mono's
            // WindowsFormsSynchronizationContext sends to the first thread that used Windows Forms.)
            // No synchronization context is installed on this thread: under Mono, web requests
            // resume on the current context, so the forms' service calls would wait on themselves.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            _dispatcher = new Control();
            _dispatcher.CreateControl();

            if (startupForm != null)
            {
                MainForm = CreateNewForm(startupForm);
            }
            else
            {
                MainForm = CreateNewForm(typeof(LoginForm));
            }
        }

        public static MainContext GetContext()
        {
            return _context ?? (_context = new MainContext());
        }

        public void SwapMainForm<T>() where T : Form
        {
            this.SwapMainForm<T>(DialogResult.Cancel);
        }

        public void SwapMainForm<T>(DialogResult oldFormResult) where T : Form
        {
            SwapMainForm(typeof(T), oldFormResult);
        }

        protected void SwapMainForm(Type newFormType)
        {
            SwapMainForm(newFormType, DialogResult.Cancel);
        }

        /// <summary>
        /// Marshals onto the UI thread's control so that callers on other threads can swap forms.
        /// </summary>
        protected void SwapMainForm(Type newFormType, DialogResult oldFormResult)
        {
            _dispatcher.Invoke(
                new MethodInvoker(() =>
                {
                    SafeSwapMainForm(newFormType, oldFormResult);
                })
            );
        }

        protected void SafeSwapMainForm(Type newFormType, DialogResult oldFormResult)
        {
            Form oldForm = null;

            if (MainForm != null)
            {
                oldForm = MainForm;
                oldForm.Hide();
            }

            // MainForm points at the new form before the old one closes. ApplicationContext ends
            // the message loop when its current main form closes, so reversing this order would
            // quit the application.
            MainForm = CreateNewForm(newFormType);
            MainForm.Show();
            MainForm.BringToFront();
            MainForm.Focus();

            if (oldForm != null)
            {
                CloseChildForms(oldForm, oldFormResult);
            }
        }

        /// <summary>
        /// Closes owned forms depth-first before their owner and gives each the same DialogResult,
        /// so any ShowDialog caller sees that result.
        /// </summary>
        protected void CloseChildForms(Form form, DialogResult formResult)
        {
            foreach (Form child in form.OwnedForms)
            {
                CloseChildForms(child, formResult);
            }

            form.DialogResult = formResult;
            form.Close();
        }

        protected Form CreateNewForm(Type newFormType)
        {
            return (Form)Activator.CreateInstance(newFormType);
        }

        public void ExitApplication()
        {
            Application.Exit();
        }
    }
}
