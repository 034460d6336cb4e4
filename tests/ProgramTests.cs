/*
 * Builds a one-sheet workbook in a fresh temp folder, then runs Program's non-public instance Work
 * by reflection and checks that it clears Sheet1 or fails when that sheet is absent.
 */
using System;
using System.IO;
using System.Reflection;

using OfficeOpenXml;
using Xunit;

namespace ConsoleApplication1 {
  public class ProgramTests {
    static void Work(string sheetName) {
      // Each run gets its own empty working directory, so the relative "in.xlsx" resolves there.
      Directory.SetCurrentDirectory(Directory.CreateTempSubdirectory().FullName);
      using (ExcelPackage package = new ExcelPackage(new FileInfo("in.xlsx"))) {
        package.Workbook.Worksheets.Add(sheetName).Cells["A1:B2"].Value = 1;
        package.Save();
      }
      Type program = Type.GetType("ConsoleApplication1.Program, Program");
      // Invoke wraps any exception thrown inside Work in a TargetInvocationException.
      program.GetMethod("Work", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Activator.CreateInstance(program), null);
    }

    [Fact]
    public void MissingSheet1Throws() {
      TargetInvocationException ex = Assert.Throws<TargetInvocationException>(() => Work("Other"));
      Assert.IsType<NullReferenceException>(ex.InnerException);
    }

    [Fact]
    public void ClearsSheet1() {
      Work("Sheet1");
      using (ExcelPackage package = new ExcelPackage(new FileInfo("in.xlsx"))) {
        // Dimension is null when the sheet holds no cell values.
        Assert.Null(package.Workbook.Worksheets["Sheet1"].Dimension);
      }
    }
  }
}
