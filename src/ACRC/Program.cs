using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Threading;

namespace DorlaLor
{
    static class Program
    {
        /// <summary>
        /// 해당 애플리케이션의 주 진입점입니다.
        /// </summary>
        [STAThread]
        static void Main()
        {
            const string appName = "DorlaLor";
            Mutex mutex = new Mutex(false, appName);
            bool isAnotherInstanceOpen;
            try
            {
                isAnotherInstanceOpen = !mutex.WaitOne(0, false);
            }
            catch (AbandonedMutexException) { isAnotherInstanceOpen = false; }

            try
            {
                if (isAnotherInstanceOpen)
                {
                    int i = 0;

                    foreach (Process p in Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName))
                    {
                        i++;
                    }

                    if (i <= 5)
                    {
                        GlobalClass1.m_AppExecuteNum = i;
                    }
                    else
                    {
                        MessageBox.Show("ACRC cannot be opened any more.", "Warning");
                        return;
                    }
                }
                else
                {
                    GlobalClass1.m_AppExecuteNum = 1;
                }

                GlobalClass1.m_GetFwVersion = false;
                GlobalClass1.m_FwVersionNo = "-.-.-";
                GlobalClass1.m_LoginLevel = 0;
                GlobalClass1.m_LoginPass = "";

                GlobalClass1.SystemFileRead();
                GlobalClass1.SystemDataInit();

                // 화면보호기 및 전원 꺼짐 방지 조치
                WindowsPowerSystemControl.DisableSuspend();

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new MainForm());
            }
            finally
            {    // Mutex 생성할 때 bool형 값을 이용하여 최초 실행되었음을 판단하는 경우 항상 ReleaseMutex 함수 호출한다.
                if (!isAnotherInstanceOpen)
                    mutex.ReleaseMutex();

                // Restore Suspend
                WindowsPowerSystemControl.EnableSuspend();

                mutex.Close();
            }
        }

        /// <summary>
        /// 컴퓨터 전원 꺼짐 및 화면보호기, 암전 방지
        /// </summary>
        public static class WindowsPowerSystemControl
        {
            [Flags]    // 다중 상수를 쓸 수 있게 해준다.
            enum ExecutionState : uint
            {
                Null = 0,    // ES_NONE을 의미하는 null
                SystemRequired = 1,    // ES_SYSTEM_REQUIRED
                DisplayRequired = 2,    // ES_DISPLAY_REQUIRED
                // 0x80000000 : ES_CONTINUOUS 상수는 esFlags 파라미터에 0x80000000 상수와 또 다른 상수를 OR연산하여 상태를 유지할 수 있게 한다.
                // 즉 둘 이상의 상수를 인수로 넘기므로 실행 상태를 유지하기 위함 상수로써 Enum에 Flags를 추가함으로써 Enum이 Flag 형식에 사용됨을 지정한다.
                // 또한, DisplayRequired 또는 SystemRequired 플래그를 사용하는 스레드에서 이 상태 플래그를 지우지 않을 경우 이 상수가 필요하며, 컴퓨터가 수면 상태로 전환되거나 화면이 꺼지는 것을 방지한다.
                Continuous = 0x80000000,
            }

            /// <summary>
            /// 스레드 실행 상태를 설정한다. Standby 모드를 방지한다.
            /// 화면과 상태를 유지하기 위하여 ExecutionState 구체화 상수 사용.
            /// </summary>
            /// <param name="esFlags">설정할 실행 상태 플래그</param>
            /// <returns>이전 실행 상태 값</returns>
            [DllImport("kernel32.dll")]
            static extern ExecutionState SetThreadExecutionState(ExecutionState esFlags);

            /// <summary>
            /// Set Thread As Always (Hard Disk is OK) << ExecutionState.Continuous | ExecutionState.SystemRequired >>
            /// </summary>
            public static void DisableStandbySuspend()
            {
                SetThreadExecutionState(ExecutionState.Continuous | ExecutionState.SystemRequired);
            }

            /// <summary>
            /// Set Thread As Always (Monitor is OK) << (ExecutionState.Continuous | ExecutionState.DisplayRequired)>>
            /// </summary>
            public static void DisableDisplaySuspend()
            {
                SetThreadExecutionState(ExecutionState.Continuous | ExecutionState.DisplayRequired);
            }

            /// <summary>
            /// Set Thread As Always (Monitor and HardDisk is Always Running)
            /// << (ExecutionState.Continuous | ExecutionState.SystemRequired | ExecutionState.DisplayRequired)>>
            /// </summary>
            public static void DisableSuspend()
            {
                SetThreadExecutionState(ExecutionState.Continuous | ExecutionState.SystemRequired | ExecutionState.DisplayRequired);
            }

            /// <summary>
            /// Default 설정상태로 돌아간다.  Restore Thread Default State
            /// </summary>
            public static void EnableSuspend()
            {
                SetThreadExecutionState(ExecutionState.Continuous);
            }
        }
    }

}
