using System;
using System.IO;
using System.Reflection;
using TimerApp.Properties;
using Xunit;

namespace TimerApp.Tests
{
    public class TimerAppTests
    {
        // The values that MainWindow.OnClosed and SettingsWindow's Apply write are read back at the next start.
        [Fact]
        public void SavedSettingsComeBackAfterReload()
        {
            Settings.Default.Left = 321;
            Settings.Default.Top = 123;
            Settings.Default.FontFamily = "Arial";
            Settings.Default.FontSize = 48;
            Settings.Default.Sound = "Bonsho03-4(Far-Low)";
            Settings.Default.Save();
            Settings.Default.Reload();

            Assert.Equal(321, Settings.Default.Left);
            Assert.Equal(123, Settings.Default.Top);
            Assert.Equal("Arial", Settings.Default.FontFamily);
            Assert.Equal(48, Settings.Default.FontSize);
            Assert.Equal("Bonsho03-4(Far-Low)", Settings.Default.Sound);
            Settings.Default.Reset();
        }

        // AboutWindow shows these four attributes of the program's assembly.
        [Fact]
        public void AssemblyCarriesWhatAboutWindowShows()
        {
            Assembly asm = typeof(Settings).Assembly;
            Assert.NotEmpty(asm.GetCustomAttribute<AssemblyTitleAttribute>().Title);
            Assert.NotEmpty(asm.GetCustomAttribute<AssemblyDescriptionAttribute>().Description);
            Assert.NotEmpty(asm.GetCustomAttribute<AssemblyCompanyAttribute>().Company);
            Assert.NotEmpty(asm.GetCustomAttribute<AssemblyCopyrightAttribute>().Copyright);
        }

        // MainWindow.Timer_Tick plays Sound + ".mp3" from beside the program.
        [Fact]
        public void DefaultBellSoundStandsBesideTheProgram()
        {
            // The folder of the tests' own copy of TimerApp.exe.
            var file = new FileInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Settings.Default.Sound + ".mp3"));
            Assert.True(file.Exists, file.FullName);
            Assert.True(file.Length > 0);
        }
    }
}
