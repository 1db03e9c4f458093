using System.ServiceProcess;

namespace ValvoLix
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        static void Main()
        {
            System.ServiceProcess.ServiceBase[] ServicesToRun;
            ServicesToRun = new System.ServiceProcess.ServiceBase[] 
			{ 
				new ServiceMain() 
			};
            // Hands the single ServiceMain instance to the service control manager, which then
            // calls OnStart and OnStop on it.
            ServiceBase.Run(ServicesToRun);
            
        }
    }
}
