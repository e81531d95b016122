    /*
     * Runs as a Windows service that, once started, loads .NET Remoting settings from a config
     * file beside its assembly and then calls a data-layer cleanup on a fixed timer. Main hands a
     * single Service1 to the service controller. OnStart creates the timer and applies the
     * remoting configuration, and OnStop disposes the timer. Each tick calls StatusCheck, which
     * writes any error to the event log.
     */
    using System;
    using System.ServiceProcess;
    using System.Threading;
    using System.Runtime.Remoting;
    using ZENTARELDataLayer;
    using System.Reflection;
    
    namespace ListenerService
    {
        public class Service1 : ServiceBase
        {
            private System.ComponentModel.IContainer components;

            public Service1()
            {
                InitializeComponent();
            }

            protected override void Dispose(bool disposing)
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }

            [MTAThread]
            public static void Main()
            {
                ServiceBase[] servicesToRun;
                servicesToRun = new ServiceBase[] { new Service1() };
                ServiceBase.Run(servicesToRun);
            }

            [System.Diagnostics.DebuggerStepThrough]
            private void InitializeComponent()
            {
                components = new System.ComponentModel.Container();
                this.ServiceName = "Service1";
            }

            private System.Threading.Timer m_stateTimer;

            protected override void OnStart(string[] args)
            {
                int lastSeparatorPos;
                String path, assemblyPath;
             

                TimerCallback tcb = new TimerCallback(StatusCheck);
                // Due time and period are both 300*1000 = 300000 ms, so the first cleanup runs
                // five minutes after start, not at once, and then every five minutes.
                m_stateTimer = new System.Threading.Timer(tcb, null, 300*1000, 300*1000);
                assemblyPath = Assembly.GetExecutingAssembly().Location;
                lastSeparatorPos = assemblyPath.LastIndexOf(System.IO.Path.DirectorySeparatorChar);
                // Keeps everything before the last separator, so a location ending in
                // \bin\Listener.exe gives a path ending in \bin.
                path = assemblyPath.Substring(0, lastSeparatorPos);
                RemotingConfiguration.Configure(path + System.IO.Path.DirectorySeparatorChar + "Listener.exe.config");
            }

            protected override void OnStop()
            {
                // Stops further ticks, but a StatusCheck call already running may still finish.
                m_stateTimer.Dispose();
            }

            public void StatusCheck(object stateInfo)
            {
                // Runs on a thread-pool thread for each tick; an exception thrown here is not
                // let out, as it would end the service.
                try
                {
                    DLGarment dataLayer = new DLGarment();
                    dataLayer.CleanAction();
                }
                catch (Exception ex)
                {
                    // Only the message text is logged, not the stack trace.
                    EventLog.WriteEntry(ex.Message, System.Diagnostics.EventLogEntryType.Error);
                }
            }
        }
    }
