// Replacement for the maker's MiscLib, which cannot be had: MiscLib.Forms (serial number dialog, taskbar progress),
// only the members CommunicLib calls.
// TaskbarProgress drives the Windows taskbar button through the shell's ITaskbarList3 COM object. Where no Windows
// taskbar exists (Mono on Linux, or the COM object is missing) its calls do nothing.
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace MiscLib.Forms
{
    /// <summary>Dialog asking for a serial number: SN in, edited SN out, OK or Cancel.</summary>
    public class SnDialogForm : Form
    {
        readonly TextBox Txb_SN = new TextBox { Location = new Point(12, 32), Width = 260 };

        public SnDialogForm()
        {
            Button Btn_OK = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(116, 64) };
            Button Btn_Cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(197, 64) };
            Controls.Add(new Label { Text = "Serial number:", Location = new Point(12, 12), AutoSize = true });
            Controls.Add(Txb_SN);
            Controls.Add(Btn_OK);
            Controls.Add(Btn_Cancel);
            AcceptButton = Btn_OK;
            CancelButton = Btn_Cancel;
            Text = "Serial number";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            ClientSize = new Size(284, 99);
        }

        public string SN { get => Txb_SN.Text; set => Txb_SN.Text = value; }
    }

    /// <summary>Progress and state shown on a window's taskbar button (Windows 7 and later); no-op elsewhere.</summary>
    public static class TaskbarProgress
    {
        /// <summary>The TBPFLAG values of ITaskbarList3.SetProgressState.</summary>
        public enum TaskbarStates { NoProgress = 0, Indeterminate = 1, Normal = 2, Error = 4, Paused = 8 }

        [ComImport, Guid("ea1afb91-9e28-4b86-90e9-9e9f8a5eefaf"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        interface ITaskbarList3
        {
            // ITaskbarList
            void HrInit();
            void AddTab(IntPtr hwnd);
            void DeleteTab(IntPtr hwnd);
            void ActivateTab(IntPtr hwnd);
            void SetActiveAlt(IntPtr hwnd);
            // ITaskbarList2
            void MarkFullscreenWindow(IntPtr hwnd, [MarshalAs(UnmanagedType.Bool)] bool fullscreen);
            // ITaskbarList3 (first two members only)
            void SetProgressValue(IntPtr hwnd, ulong completed, ulong total);
            void SetProgressState(IntPtr hwnd, TaskbarStates state);
        }

        [ComImport, Guid("56FDF344-FD6D-11d0-958A-006097C9A090"), ClassInterface(ClassInterfaceType.None)]
        class TaskbarInstance { }

        static ITaskbarList3 Taskbar;
        static bool Tried;

        static ITaskbarList3 Get()
        {
            if (!Tried)
            {
                Tried = true;
                if (Environment.OSVersion.Platform == PlatformID.Win32NT && Environment.OSVersion.Version >= new Version(6, 1))
                    try { Taskbar = (ITaskbarList3)new TaskbarInstance(); } catch (Exception) { Taskbar = null; }
            }
            return Taskbar;
        }

        public static void SetState(IntPtr windowHandle, TaskbarStates state) => Get()?.SetProgressState(windowHandle, state);

        public static void SetValue(IntPtr windowHandle, double progressValue, double progressMax) =>
            Get()?.SetProgressValue(windowHandle, (ulong)Math.Max(0, progressValue), (ulong)Math.Max(0, progressMax));
    }
}
