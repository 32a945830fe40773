using System;
using System.Windows;

namespace CrewPortal {
    
    
    /// <summary>
    /// App
    /// </summary>
    public partial class App : System.Windows.Application {
        
        public App() {
            // The handler is attached in the constructor so that it is already in place when the
            // application raises its Startup event.
            this.Startup += new System.Windows.StartupEventHandler(this.App_Startup);
        }
        
        private void App_Startup(object sender, System.Windows.StartupEventArgs e) {
            // Setting StartupUri inside the Startup handler still takes effect, because WPF opens
            // the StartupUri window only after the Startup handlers finish. The pack URI names a
            // window XAML compiled into another referenced assembly.
            this.StartupUri = new System.Uri("pack://application:,,,/Microsoft.Expression.Prototyping.Runtime;Component/WPF/Wo" +
                    "rkspace/PlayerWindow.xaml", System.UriKind.Absolute);
        }
    }
}
