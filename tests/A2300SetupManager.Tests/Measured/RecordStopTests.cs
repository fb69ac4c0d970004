using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using A2300SetupManager.View.A2300Measured;
using Xunit;

namespace A2300SetupManager.Tests
{
    public class RecordStopTests
    {
        const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

        /// <summary>
        /// Each Stop shows what was recorded with explorer.exe, which Mono runs from the working directory: the test
        /// project references the explorer stand-in, so the test host's folder holds it as the program's folder does.
        /// </summary>
        [Fact]
        public void StopOfARecordShowsTheFileWithoutAnException()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".csv");
            File.WriteAllText(file, "ID\n");
            UiThread.Run(() =>
            {
                using (var form = new Form())
                {
                    var view = new ViewA2300MeasuredData();
                    form.Controls.Add(view);
                    form.Show();
                    ((SaveFileDialog)typeof(ViewA2300MeasuredData).GetField("sfd", Private).GetValue(view)).FileName = file;
                    typeof(ViewA2300MeasuredData).GetField("_fullPathWave", Private).SetValue(view, file);
                    foreach (var stop in new[] { "btnRecordStop_Click", "btnRecordWaveStop_Click" })
                        typeof(ViewA2300MeasuredData).GetMethod(stop, Private).Invoke(view, new object[] { null, EventArgs.Empty });
                }
            });
        }
    }
}
