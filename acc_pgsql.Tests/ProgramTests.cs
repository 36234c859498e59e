/*
 * Checks that Program_Accessor.Step1 prints InitialSeedData.sql from the working folder, followed
 * by one newline.
 */
using System;
using System.IO;
using Xunit;

namespace acc_pgsql
{
    public class ProgramTests
    {
        [Fact]
        public void Step1PrintsTheSeedFileOfTheWorkingFolder()
        {
            // The seed file is read from the build output folder.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            var seed = File.ReadAllText("InitialSeedData.sql");

            Assert.Equal(seed + Environment.NewLine, Support.Output(Program_Accessor.Step1));
        }
    }
}
