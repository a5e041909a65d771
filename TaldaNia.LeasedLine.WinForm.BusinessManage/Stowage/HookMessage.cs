/*
 * Wraps a set of user32 and kernel32 calls and installs a thread CBT hook that reports window
 * activation to a chosen window. Every native call goes through Call, which returns the type's
 * default value when the DLL or entry point is missing. Call also sets a static flag, so all later
 * calls in the process return the default without trying again. SetCBTHook removes any earlier
 * hook, registers the activation message name to get its ID, keeps the callback delegate in a
 * field and installs the hook. The callback posts that ID with the activated window's handle as
 * WParam, then passes the event on. The hook stays installed until UnSetCBTHook or the next
 * SetCBTHook removes it.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace TaldaNia.LeasedLine.WinForm.BusinessManage.Stowage
{
    /// <summary>
    /// 窗口激活钩子（WH_CBT）：本线程有窗口激活时，向指定窗口发送 PRINTLIB_HOOK_HCBT_ACTIVATE 消息，WParam 为被激活窗口的句柄。
    /// 没有 user32 的平台上各方法不做任何事，返回 0。
    /// </summary>
    public class HookMessage
    {
        #region 常量
        /// <summary>
        /// 鼠标左键按下
        /// </summary>
        public const int WM_LBUTTONDOWN = 0x0201;
        /// <summary>
        /// 鼠标左键抬起
        /// </summary>
        public const int WM_LBUTTONUP = 0x0202;
        /// <summary>
        /// 关闭窗口
        /// </summary>
        public const int WM_CLOSE = 0x0010;
        /// <summary>
        /// 取窗口文字
        /// </summary>
        public const int WM_GETTEXT = 0x000D;

        /// <summary>
        /// Hook type passed to SetWindowsHookEx; HCBT_ACTIVATE below is a different kind of value,
        /// the nCode seen inside the callback, and only shares the number.
        /// </summary>
        private const int WH_CBT = 5;
        private const int HCBT_ACTIVATE = 5;
        /// <summary>
        /// Name registered with RegisterWindowMessage; a window that registers the same string in
        /// the same session gets the same message ID, which is how a receiver can recognize the
        /// posted notification.
        /// </summary>
        private const string ACTIVATE_MESSAGE = "PRINTLIB_HOOK_HCBT_ACTIVATE";
        #endregion

        #region Win32
        /// <summary>
        /// Signature of the hook callback handed to SetWindowsHookEx; CBTProc matches it.
        /// </summary>
        private delegate IntPtr HookProc(int nCode, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll", EntryPoint = "SetWindowsHookExW")]
        private static extern IntPtr NativeSetWindowsHookEx(int idHook, HookProc lpfn, IntPtr hMod, int dwThreadId);

        [DllImport("user32.dll", EntryPoint = "UnhookWindowsHookEx")]
        private static extern bool NativeUnhookWindowsHookEx(IntPtr hhk);

        [DllImport("user32.dll", EntryPoint = "CallNextHookEx")]
        private static extern IntPtr NativeCallNextHookEx(IntPtr hhk, int nCode, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll", EntryPoint = "PostMessageW")]
        private static extern bool NativePostMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        [DllImport("kernel32.dll", EntryPoint = "GetCurrentThreadId")]
        private static extern int NativeGetCurrentThreadId();

        [DllImport("user32.dll", EntryPoint = "RegisterWindowMessageW", CharSet = CharSet.Unicode)]
        private static extern int NativeRegisterWindowMessage(string lpString);

        [DllImport("user32.dll", EntryPoint = "GetWindowTextW", CharSet = CharSet.Unicode)]
        private static extern int NativeGetWindowText(IntPtr hWnd, StringBuilder lpString, int nMaxCount);

        [DllImport("user32.dll", EntryPoint = "FindWindowExW", CharSet = CharSet.Unicode)]
        private static extern IntPtr NativeFindWindowEx(IntPtr hwndParent, IntPtr hwndChildAfter, string lpszClass, string lpszWindow);

        /// <summary>
        /// Overload with a string lParam, for messages that pass text; the SendMessageW overload
        /// below takes a raw pointer instead, such as a buffer for WM_GETTEXT.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SendMessageW", CharSet = CharSet.Unicode)]
        private static extern IntPtr NativeSendMessage(IntPtr hWnd, int msg, IntPtr wParam, string lParam);

        [DllImport("user32.dll", EntryPoint = "SendMessageW")]
        private static extern IntPtr NativeSendMessageW(IntPtr hWnd, int msg, int wParam, IntPtr lParam);

        /// <summary>
        /// 本平台没有 user32（或 kernel32 的入口）时为 true，之后不再调用
        /// </summary>
        private static bool noUser32;

        /// <summary>
        /// Only DllNotFoundException and EntryPointNotFoundException are caught and latched; any
        /// other exception from the call reaches the caller. The default result is 0 for int,
        /// IntPtr.Zero for handles and false for bool.
        /// </summary>
        private static T Call<T>(Func<T> call)
        {
            if (noUser32)
            {
                return default(T);
            }
            try
            {
                return call();
            }
            catch (DllNotFoundException)
            {
                // The flag is static and nothing resets it, so one missing entry point turns off
                // every native call in this class, not just the one that failed.
                noUser32 = true;
            }
            catch (EntryPointNotFoundException)
            {
                noUser32 = true;
            }
            return default(T);
        }
        #endregion

        #region 静态方法
        /// <summary>
        /// 当前线程ID
        /// </summary>
        public static int GetCurrentThreadId()
        {
            return Call(() => NativeGetCurrentThreadId());
        }

        /// <summary>
        /// 注册窗口消息，返回消息ID
        /// </summary>
        public static int RegisterWindowMessage(string lpString)
        {
            return Call(() => NativeRegisterWindowMessage(lpString));
        }

        /// <summary>
        /// 取窗口标题
        /// </summary>
        public static int GetWindowText(IntPtr hWnd, StringBuilder lpString, int nMaxCount)
        {
            return Call(() => NativeGetWindowText(hWnd, lpString, nMaxCount));
        }

        /// <summary>
        /// 按类名和标题找子窗口
        /// </summary>
        public static IntPtr FindWindowEx(IntPtr hwndParent, IntPtr hwndChildAfter, string lpszClass, string lpszWindow)
        {
            return Call(() => NativeFindWindowEx(hwndParent, hwndChildAfter, lpszClass, lpszWindow));
        }

        /// <summary>
        /// 发送消息
        /// </summary>
        public static IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, string lParam)
        {
            return Call(() => NativeSendMessage(hWnd, msg, wParam, lParam));
        }

        /// <summary>
        /// 发送消息（lParam 为缓冲区）
        /// </summary>
        public static IntPtr SendMessageW(IntPtr hWnd, int msg, int wParam, IntPtr lParam)
        {
            return Call(() => NativeSendMessageW(hWnd, msg, wParam, lParam));
        }
        #endregion

        #region 钩子
        /// <summary>
        /// Zero means no hook is installed; UnSetCBTHook checks this before unhooking.
        /// </summary>
        private IntPtr hookHandle = IntPtr.Zero;
        /// <summary>
        /// Window that receives the activation notifications; set by SetCBTHook.
        /// </summary>
        private IntPtr notifyHwnd = IntPtr.Zero;
        private int activateMessage;
        /// <summary>
        /// 钩子回调须保持引用，防止被回收
        /// </summary>
        private HookProc hookProc;

        /// <summary>
        /// 安装 CBT 钩子：线程 threadId 上有窗口激活时通知窗口 hwnd
        /// </summary>
        public void SetCBTHook(int hwnd, int threadId)
        {
            // Removes any hook left by an earlier call, so calling SetCBTHook twice replaces the
            // hook instead of leaving the first one installed with its handle lost.
            UnSetCBTHook();
            // hwnd arrives as an int and is widened to a handle.
            notifyHwnd = new IntPtr(hwnd);
            // 0 when user32 is unavailable.
            activateMessage = RegisterWindowMessage(ACTIVATE_MESSAGE);
            // Assigned before the native call, so the delegate is already held by this object when
            // the hook can first fire.
            hookProc = new HookProc(CBTProc);
            // A zero hMod with a specific thread ID installs a thread hook for code in this
            // process; if the install fails or user32 is missing, the handle stays zero.
            hookHandle = Call(() => NativeSetWindowsHookEx(WH_CBT, hookProc, IntPtr.Zero, threadId));
        }

        /// <summary>
        /// 卸载钩子
        /// </summary>
        public void UnSetCBTHook()
        {
            if (hookHandle != IntPtr.Zero)
            {
                // The field is cleared before the native unhook and the lambda captures the local
                // copy, so a second UnSetCBTHook call finds zero and does nothing.
                IntPtr handle = hookHandle;
                hookHandle = IntPtr.Zero;
                Call(() => NativeUnhookWindowsHookEx(handle));
            }
        }

        private IntPtr CBTProc(int nCode, IntPtr wParam, IntPtr lParam)
        {
            // The system reports HCBT_ACTIVATE before it activates a window, with that window's
            // handle in wParam.
            if (nCode == HCBT_ACTIVATE)
            {
                // Posted, not sent, so the hook returns without waiting for the notify window to
                // handle the message.
                Call(() => NativePostMessage(notifyHwnd, activateMessage, wParam, IntPtr.Zero));
            }
            // The next hook's result is returned unchanged; for an activation, a nonzero value
            // stops the window from being activated, so returning it keeps other hooks' decisions.
            // Without user32 this returns zero.
            return Call(() => NativeCallNextHookEx(hookHandle, nCode, wParam, lParam));
        }
        #endregion
    }

    /// <summary>
    /// Page orientation choice; Landscape is 0 and Portrait is 1, in declared order.
    /// </summary>
    public enum EOrientationType
    {
        Landscape,
        Portrait
    }
}
