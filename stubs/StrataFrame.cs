// Stand-in for the application framework that src/Program.cs imports, with only the members it calls.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;

namespace MicroFour.StrataFrame.Application {
    public class InitializingApplicationEventArgs {
        public List<Type> Forms { get; } = new List<Type>();
    }

    public class UnhandledExceptionFoundEventArgs {
    }

    public static class StrataFrameApplication {
        public static event Action<InitializingApplicationEventArgs> InitializingApplication;
        public static event Action SetDataSources;
        public static event Action<UI.ShowGatewayEventArgs> ShowGateway;
        public static event Action<UI.ShowLoginAndInitFormEventArgs> ShowLoginAndInitializeForm;
        public static event Action<UnhandledExceptionFoundEventArgs> UnhandledExceptionFound;

        public static void RunApplication() {
            System.Windows.Forms.Application.ThreadException += (sender, e) => Report(e.Exception);
            try {
                var init = new InitializingApplicationEventArgs();
                InitializingApplication?.Invoke(init);
                SetDataSources?.Invoke();
                var gateway = new UI.ShowGatewayEventArgs();
                do {
                    ShowGateway?.Invoke(gateway);
                    ShowLoginAndInitializeForm?.Invoke(new UI.ShowLoginAndInitFormEventArgs());
                    System.Windows.Forms.Application.Run((Form)Activator.CreateInstance(init.Forms[0]));
                } while (gateway.ShowGatewayAfterMainFormClose);
            } catch (Exception ex) {
                Report(ex);
            }
        }

        static void Report(Exception ex) {
            UnhandledExceptionFound?.Invoke(new UnhandledExceptionFoundEventArgs());
            MessageBox.Show(ex.GetBaseException().Message);
        }
    }
}

namespace MicroFour.StrataFrame.UI {
    public class ShowGatewayEventArgs {
        public bool ShowGatewayAfterMainFormClose { get; set; } = true;
    }

    public class ShowLoginAndInitFormEventArgs {
    }
}

namespace MicroFour.StrataFrame.Configuration {
    public static class ConnectionManager {
        static readonly List<(string, string)> required = new List<(string, string)>();

        public static string ApplicationKey { get; set; }
        public static string ApplicationDefaultTitle { get; set; }
        public static string ApplicationDefaultDescription { get; set; }

        public static void AddRequiredDataSourceItem(string dataSourceKey, string title, Data.DataSourceTypeOptions type, string key, string description) {
            required.Add((title, key));
        }

        public static void SetConnections() {
            foreach (var (title, key) in required) {
                try {
                    if (new SqlConnectionStringBuilder(ConfigurationManager.ConnectionStrings[key].ConnectionString).DataSource != "")
                        continue;
                } catch (Exception) {
                }
                throw new Exception("No valid SQL Server connection '" + title + "' under the key '" + key + "' in the .exe.config.");
            }
        }
    }
}

namespace MicroFour.StrataFrame.Data {
    public enum DataSourceTypeOptions { SQLConnection }
}

namespace MicroFour.StrataFrame.Messaging {
    // StringKeys is not the default, so an unset key type can be told apart.
    public enum MessageKeyDataType { StringKeys = 1 }

    public static class Localization {
        public static MessageKeyDataType MessageKeyType { get; set; }
        public static int MessageLocaleID { get; set; }

        public static int GetActiveLanguage(string applicationKey) {
            return CultureInfo.CurrentUICulture.LCID;
        }
    }
}

namespace MicroFour.StrataFrame.Business {
    // Placeholder: Program.cs imports this namespace but uses none of its types.
    static class Placeholder { }
}
