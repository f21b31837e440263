/*
 * Builds a legacy Excel workbook in memory, saves it to a temp file, reads it back through
 * ExcelPlug.ReadExcel and checks that a numeric birthday cell comes back as date text.
 */
using System.Data;
using System.IO;
using EvroVan;
using NPOI.HSSF.UserModel;
using Xunit;

namespace Zalvetro.Tests
{
    public class ExcelPlugTests
    {
        [Fact]
        public void ANumericCellOfADateColumnIsReadAsItsDate()
        {
            HSSFWorkbook book = new HSSFWorkbook();
            NPOI.SS.UserModel.ISheet sheet = book.CreateSheet("Sheet1");
            sheet.CreateRow(0).CreateCell(0).SetCellValue("姓名");
            sheet.GetRow(0).CreateCell(1).SetCellValue("生日");
            sheet.CreateRow(1).CreateCell(0).SetCellValue("张三");
            // This is a numeric cell, not text; the assertion below expects 43831 to come back as
            // 2020-01-01.
            sheet.GetRow(1).CreateCell(1).SetCellValue(43831);
            string file = Path.GetTempFileName();
            using (FileStream fs = File.Create(file))
            {
                book.Write(fs);
            }

            DataTable dt = ExcelPlug.ReadExcel(file, new[] { 2 });
            File.Delete(file);

            Assert.Equal("2020-01-01", dt.Rows[0][1]);
        }
    }
}
