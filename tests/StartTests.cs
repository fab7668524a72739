/*
 * Runs the program's entry point with no activation.config beside the test assembly, closing every
 * window it shows. It checks that the activation window is the only one shown and that Main
 * returns once it closes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace CNAS_DBSync.Tests
{
    public class StartTests
    {
        [Fact]
        public void WithoutActivationMainShowsOnlyTheActivationWindowAndReturnsWhenItCloses()
        {
            Assert.False(File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "activation.config")));
            List<Type> opened = new List<Type>();
            using (new UiDriver(f => { opened.Add(f.GetType()); f.Close(); }))
                typeof(ActivationForm).Assembly.EntryPoint.Invoke(null, null);
            Assert.Equal(new[] { typeof(ActivationForm) }, opened);
        }
    }
}
