/*
 * Starts a Windows Forms application through the StrataFrame framework. Main attaches static
 * handlers to StrataFrameApplication events and then calls RunApplication, which runs the
 * application from there. The handlers set up the database connection, add Form1 to the
 * application's forms, set string-keyed localized messages for the active language, and turn off
 * showing the gateway after the main form closes. The login and unhandled-exception handlers are
 * left empty.
 */
using System;
using System.Windows.Forms;
using MicroFour.StrataFrame.Application;
using MicroFour.StrataFrame.Configuration;
using MicroFour.StrataFrame.Messaging;
using MicroFour.StrataFrame.Data;
using System.Windows;
using MicroFour.StrataFrame.Business;
using IBusinessBindable_CSharp.GetStateData;
using MicroFour.StrataFrame.UI;

namespace IBusinessBindable_CSharp {
    static class Program {

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();

            // All handlers are attached before RunApplication so they are in place once the
            // framework starts running.
            StrataFrameApplication.ShowGateway += ShowGateway;
            StrataFrameApplication.InitializingApplication += InitApplication;
            StrataFrameApplication.SetDataSources += SetDataSources;
            StrataFrameApplication.UnhandledExceptionFound += UnhandledExceptionFound;
            StrataFrameApplication.ShowLoginAndInitializeForm += ShowLoginAndInitMainForm;
            StrataFrameApplication.RunApplication();
        }

        /// <summary>
        /// Set the application connections
        /// </summary>
        static void SetDataSources() {
            ConnectionManager.ApplicationKey = "StrataFrameSample";
            ConnectionManager.ApplicationDefaultTitle = "StrataFrame Sample Connection";
            ConnectionManager.ApplicationDefaultDescription = "This connection is used by the StrataFrame samples and tutorials.";
            // Registers one required SQL connection under the same key set on ApplicationKey, and
            // SetConnections is called only after the key and default texts are assigned.
            ConnectionManager.AddRequiredDataSourceItem("", "SQL Connection", DataSourceTypeOptions.SQLConnection, "StrataFrameSample", "This connection is used by the StrataFrame samples and tutorials.");
            ConnectionManager.SetConnections();
        }

        /// <summary>
        /// Select the Gateway and methods to run
        /// </summary>
        /// <param name="e"></param>
        static void ShowGateway(ShowGatewayEventArgs e) {
            // Setting this to false means the gateway is not shown again after the main form
            // closes.
            e.ShowGatewayAfterMainFormClose = false;
        }

        static void ShowLoginAndInitMainForm(ShowLoginAndInitFormEventArgs e) {
        }

        /// <summary>
        /// Custom application intialization
        /// </summary>
        /// <param name="e"></param>
        static void InitApplication(InitializingApplicationEventArgs e) {
            // Form1 is added to the forms collection passed in the event arguments.
            e.Forms.Add(typeof(Form1));
            Localization.MessageKeyType = MessageKeyDataType.StringKeys;
            Localization.MessageLocaleID = Localization.GetActiveLanguage("IBusinessBindable_CSharp");
        }

        /// <summary>
        /// Custom application error handling
        /// </summary>
        /// <param name="e"></param>
        static void UnhandledExceptionFound(UnhandledExceptionFoundEventArgs e) {
        }

    }
}
