using System;
using System.IO;

namespace PayrollMate.Tests
{
    // A company file of its own for each test, made from the shipped schema by the program's own
    // MainForm.CreateDataBaseFile and made the open company (MainForm.strCnnStringFull).
    static class TestCompany
    {
        public static string Create()
        {
            string strFolder = Path.Combine(Path.GetTempPath(), "pm-tests", Guid.NewGuid().ToString("N"));
            string strPath = Path.Combine(strFolder, "Test.PMD");
            MainForm.CreateDataBaseFile(strPath, "Company.sql");
            MainForm.strCnnStringFull = MainForm.strCnnStringStart + strPath + MainForm.strCnnStringEnd;
            return strPath;
        }
    }
}
