/*
 * Registers system-wide hot keys with user32 and raises KeyPressed when one is pressed. The first
 * registration starts the window thread and waits until its window exists. Every later
 * registration, and the unregistering in Dispose, is run on that thread with Invoke, because
 * user32 ties a hot key to the thread that created its window. WndProc decodes each WM_HOTKEY back
 * into modifiers and a key. After Dispose, the hook cannot be used again.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace robotManager.Helpful
{
    /// <summary>
    /// The values are passed to RegisterHotKey unchanged, so they must stay user32's modifier bits.
    /// Flags lets them combine: Control | Shift is 6.
    /// </summary>
    [Flags]
    public enum ModifierKeys : uint
    {
        None = 0,
        Alt = 1,
        Control = 2,
        Shift = 4,
        Win = 8
    }

    public class KeyPressedEventArgs : EventArgs
    {
        public KeyPressedEventArgs(ModifierKeys modifier, Keys key)
        {
            Modifier = modifier;
            Key = key;
        }

        public ModifierKeys Modifier { get; private set; }
        public Keys Key { get; private set; }
    }

    /// <summary>
    /// System-wide hot keys (user32 RegisterHotKey). The hidden window that receives WM_HOTKEY
    /// runs on a thread of its own, whose message loop delivers them; keys are registered there.
    /// </summary>
    public sealed class KeyboardHook : IDisposable
    {
        private const int WmHotKey = 0x0312;
        /// <summary>
        /// Holds only the ids whose registration succeeded; these are the ones Dispose unregisters.
        /// </summary>
        private readonly List<int> _registeredIds = new List<int>();
        private HotKeyWindow _window;
        /// <summary>
        /// The last id handed out. Ids start at 1 and are never reused, even after a failed
        /// registration.
        /// </summary>
        private int _lastId;
        private bool _disposed;

        public event EventHandler<KeyPressedEventArgs> KeyPressed;

        [DllImport("user32.dll", SetLastError = true)]
        private static extern bool RegisterHotKey(IntPtr hWnd, int id, uint fsModifiers, uint vk);

        [DllImport("user32.dll", SetLastError = true)]
        private static extern bool UnregisterHotKey(IntPtr hWnd, int id);

        /// <summary>
        /// Failures (key taken, or no user32 on this system) are logged, never thrown.
        /// </summary>
        public void RegisterHotKey(ModifierKeys modifier, Keys key)
        {
            try
            {
                if (_disposed)
                    throw new ObjectDisposedException("KeyboardHook");
                if (_window == null)
                {
                    // Throws where the system has no user32 hot keys, before any window is made.
                    UnregisterHotKey(IntPtr.Zero, -1);
                    // The caller blocks until the new thread has assigned _window, so the Invoke
                    // below never finds it null.
                    ManualResetEvent created = new ManualResetEvent(false);
                    Thread thread = new Thread(() =>
                    {
                        _window = new HotKeyWindow(this);
                        created.Set();
                        // Application.Run with no form keeps this thread's message loop running
                        // until Dispose calls ExitThread on it.
                        Application.Run();
                    }) { IsBackground = true, Name = "KeyboardHook" };
                    // WinForms windows need a single-threaded apartment.
                    thread.SetApartmentState(ApartmentState.STA);
                    thread.Start();
                    created.WaitOne();
                }
                int id = ++_lastId;
                // This runs on the window's thread. The Win32 error is read there, straight after
                // the call, because it is kept per thread. Invoke returns 0 on success and
                // otherwise the error code.
                int error = (int)_window.Invoke(new Func<int>(() => RegisterHotKey(_window.Handle, id, (uint)modifier, (uint)key) ? 0 : Marshal.GetLastWin32Error()));
                if (error == 0)
                    _registeredIds.Add(id);
                else
                    Logging.WriteError("KeyboardHook > RegisterHotKey(): " + modifier + "+" + key + " could not be registered (error " + error + ").", true);
            }
            catch (Exception e)
            {
                Logging.WriteError("KeyboardHook > RegisterHotKey(): " + modifier + "+" + key + " could not be registered: " + e.GetType().Name + " " + e.Message, true);
            }
        }

        public void Dispose()
        {
            // Repeat calls return at once. _disposed is set even when no window was ever made, so
            // a later RegisterHotKey throws inside its try block and only logs.
            if (_disposed)
                return;
            _disposed = true;
            if (_window == null)
                return;
            try
            {
                // Everything here runs on the window's thread. Keys are unregistered where they
                // were registered, and ExitThread ends the Application.Run loop there, which lets
                // the background thread finish.
                _window.Invoke(new Action(() =>
                {
                    foreach (int id in _registeredIds)
                        UnregisterHotKey(_window.Handle, id);
                    _registeredIds.Clear();
                    _window.Dispose();
                    Application.ExitThread();
                }));
            }
            catch (Exception e)
            {
                Logging.WriteError("KeyboardHook > Dispose(): " + e, true);
            }
            _window = null;
        }

        private sealed class HotKeyWindow : Control
        {
            private readonly KeyboardHook _hook;

            public HotKeyWindow(KeyboardHook hook)
            {
                _hook = hook;
                CreateHandle();
            }

            protected override void WndProc(ref Message m)
            {
                // Base handling comes first. Only WM_HOTKEY then raises KeyPressed, which runs on
                // the hook's window thread, not on the thread that registered the key.
                base.WndProc(ref m);
                if (m.Msg != WmHotKey)
                    return;
                // LParam holds the modifiers in its low 16 bits and the virtual key in the next
                // 16. For example, 0x00740002 gives Control and Keys.F5 (0x74).
                long param = m.LParam.ToInt64();
                _hook.KeyPressed?.Invoke(_hook, new KeyPressedEventArgs((ModifierKeys)(param & 0xFFFF), (Keys)((param >> 16) & 0xFFFF)));
            }
        }
    }
}
