/*
 * Opens in.xlsx with EPPlus, clears every cell value in the used range of the worksheet named
 * Sheet1, then saves to the same file; Main prints any exception message and waits for a key.
 */
using System;
using System.IO;

using OfficeOpenXml;
using OfficeOpenXml.Style;
using OfficeOpenXml.Drawing;
using OfficeOpenXml.Style.XmlAccess;

namespace ConsoleApplication1 {
  class Program {
    static void Main(string[] args) {
      try {
        new Program().Work();
      }
      catch (Exception ex) {
        Console.WriteLine(ex.Message);
      }
      Console.WriteLine("any key");
      Console.ReadKey();
    }

    void Work() {
      string path = @"in.xlsx";

      // Relative path, so in.xlsx is resolved against the working directory.
      using (ExcelPackage package = new ExcelPackage(new FileInfo(path))) {
        ExcelWorksheet sheet = package.Workbook.Worksheets["Sheet1"];

        // Dimension bounds the used cells, so a sheet using A1:C5 gives rows 1 to 5 and columns 1
        // to 3.
        ExcelRange range = sheet.Cells[sheet.Dimension.Start.Row, sheet.Dimension.Start.Column, sheet.Dimension.End.Row, sheet.Dimension.End.Column];
        range.Value = null;
        package.Save();
      }
    }
  }
}
