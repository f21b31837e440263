/*
 * Converts between .xls workbooks and DataTables with NPOI. ReadExcel loads the whole file into
 * memory, makes as many columns as the header row is wide, and copies data rows until it reaches a
 * missing row or one whose first cell is blank; chosen date columns become yyyy-MM-dd text.
 * ToExcel goes the other way. It writes every value as text and spreads rows across sheets to keep
 * each one under the 65536-row .xls limit, then returns a rewound in-memory stream.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using NPOI.HSSF.UserModel;
using NPOI.POIFS.FileSystem;

namespace EvroVan
{
    public class ExcelPlug
    {
        /// <summary>
        /// Reads only the first sheet of an .xls workbook. Row 0 is the header, and columns are
        /// named C1, C2 and so on. DateColumnIndex holds 1-based column numbers.
        /// </summary>
        public static DataTable ReadExcel(string strFileName, int[] DateColumnIndex)
        {
            try
            {
                #region 1、创建Datatable
                DataTable dtReturn = new DataTable();
                #endregion

                #region 2、使用NPOI读取文件
                HSSFWorkbook hssfworkbook;
                // The stream is closed as soon as the workbook is parsed, so everything after
                // works on the in-memory copy.
                using (FileStream file = new FileStream(strFileName, FileMode.Open, FileAccess.Read))
                {
                    hssfworkbook = new HSSFWorkbook(file);
                }


                #region 3、获取第一个SheetPage
                HSSFSheet sheet = (HSSFSheet)hssfworkbook.GetSheetAt(0);
                System.Collections.IEnumerator rows = sheet.GetRowEnumerator();
                #endregion

                #region 4、获取Excle行列数
                HSSFRow headerRow = (HSSFRow)sheet.GetRow(0);
                // LastCellNum is one past the last cell index, so it equals the column count:
                // header cells 0 to 4 give 5, and the columns become C1 to C5.
                int cellCount = headerRow.LastCellNum;
                //数据列
                for (int j = 1; j <= cellCount; j++)
                {
                    HSSFCell cell = (HSSFCell)headerRow.GetCell(j);
                    dtReturn.Columns.Add("C" + j);
                }
                #endregion

                #region 5、读取Excel数据写入DataTable
                // Starts just below the header. A gap ends the read, so rows below an empty row
                // are never loaded even if they hold data.
                for (int i = (sheet.FirstRowNum + 1); i <= sheet.LastRowNum; i++)
                {
                    HSSFRow row = (HSSFRow)sheet.GetRow(i);
                    if ((row == null || string.IsNullOrEmpty(Convert.ToString(row.GetCell(0)))))
                    {
                        break;//空行结束
                    }
                    DataRow dataRow = dtReturn.NewRow();
                    //根据单元格中的数据类型读取后，转化为String类型写入dt
                    for (int j = 0; j < cellCount; j++)
                    {
                        // GetCell returns null for a cell that was never written, which the date
                        // branch turns into the default date.
                        object cellValue = row.GetCell(j);
                        //时间日期类型转换，空值统一转换为1900-01-01
                        if (DateColumnIndex != null && DateColumnIndex.Length > 0 && DateColumnIndex.Contains(j + 1))
                        {
                            if (cellValue == null || cellValue.ToString() == "")
                            {
                                //处理空格
                                cellValue = "1900-01-01";
                            }
                            else
                            {
                                if (cellValue.ToString().Contains("/"))
                                    cellValue = cellValue.ToString().Replace("/", "-");
                                // Text already in y-m-d form is kept. Anything else is read as the
                                // numeric cell's date, as Excel counts it, so 43831 gives 2020-01-01.
                                if (System.Text.RegularExpressions.Regex.IsMatch(cellValue.ToString(), "^\\d{4}-\\d{1,2}-\\d{1,2}$"))
                                    cellValue = cellValue.ToString();
                                else
                                    cellValue = row.GetCell(j).DateCellValue.Value.ToString("yyyy-MM-dd");
                            }
                        }

                        dataRow[j] = cellValue;
                    }
                    dtReturn.Rows.Add(dataRow);
                }
                #endregion
                #endregion

                return dtReturn;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// DataTable导出到Excel的MemoryStream
        /// </summary>
        /// <param name="dt">源DataTable</param>
        public static MemoryStream ToExcel(System.Data.DataTable dt)
        {
            HSSFWorkbook book = new HSSFWorkbook();

            NPOI.SS.UserModel.ISheet sheet = book.CreateSheet("Sheet1");

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // The current sheet gets a new data row until the index wraps. At i = 65530, value
                // is 0 and Sheet2 is created (65530 / 65530 + 1 = 2). At i = 131060, Sheet3 is
                // created.
                int value = i % 65530;
                if (value == 0 && i != 0)
                {
                    sheet = book.CreateSheet("Sheet" + (i / 65530 + 1).ToString());
                }
                
                // The header row is written again on every pass, so each new sheet starts with its
                // own column names.
                NPOI.SS.UserModel.IRow row1 = sheet.CreateRow(0); //第一行，数据头
                foreach (DataColumn column in dt.Columns)
                {
                    row1.CreateCell(column.Ordinal).SetCellValue(column.ColumnName);
                }
                // Places the row within the current sheet: i = 0 goes to row 1, i = 65529 to row
                // 65530, and i = 65530 to row 1 of Sheet2.
                NPOI.SS.UserModel.IRow row = sheet.CreateRow(i % 65530 + 1); //第二行起，为数据

                for (int j = 0; j < dt.Columns.Count; j++)
                {
                    // Every value is written as a string cell, so numbers and dates lose their
                    // type, and DBNull becomes empty text.
                    row.CreateCell(j).SetCellValue(dt.Rows[i][j].ToString());
                }
            }

            MemoryStream ms = new MemoryStream();

            book.Write(ms);
            ms.Flush();
            // Rewinds the stream so the caller can read it from the start. The caller owns the
            // stream and should dispose of it.
            ms.Position = 0;
            return ms;
        }
    }
}
