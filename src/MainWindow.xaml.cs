using System;
using System.IO;
using System.Media;
using System.Resources;
using System.Windows;
using AutoUpdaterDotNET;

namespace UpdaterTest
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();

            // Installs into the parent of the working directory, which depends on how the process
            // was launched.
            DirectoryInfo d = new DirectoryInfo(Environment.CurrentDirectory);
            // At a drive root there is no parent, so InstallationPath keeps its default.
            if (d.Parent != null)
            {
                AutoUpdater.InstallationPath = d.Parent.FullName;
            }

            AutoUpdater.DownloadPath = Environment.CurrentDirectory;
            AutoUpdater.RunUpdateAsAdmin = false;
            AutoUpdater.HttpUserAgent = "AutoUpdater";
            AutoUpdater.Start("https://updates.example/autoupdater/update.xml");
        }
    }
}
