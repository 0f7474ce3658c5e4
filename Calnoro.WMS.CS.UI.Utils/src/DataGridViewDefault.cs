/*
 * Static helpers for WinForms DataGridView grids that use the first cell of each row as a tick
 * flag. They set column behaviour, tick or clear that flag, keep a running count of ticked rows,
 * and read, compare or collect cell values by column name. A row counts as ticked when
 * Cells[0].Value is non-null and ConvertExt.ToBoolean of it is true. The ticking methods write
 * true or false into that same cell, so the reading methods see their result. Cell values are
 * compared as strings after ConvertExt.ToTrimString. Methods that take a column name look cells up
 * by name, so the name must exist in the grid or the indexer throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Calnoro.Framework.Windows.Forms;
using Calnoro.Framework.Utils;

namespace Calnoro.WMS.CS.UI.Utils
{
    public static class DataGridViewDefault
    {
        #region 字段绑定全部设置为不排序

        /// <summary>
        /// 字段绑定全部设置为不排序
        /// </summary>
        /// <param name="objDataGridView"></param>
        public static void NoteSortable(DataGridView objDataGridView)
        {
            // Every column present at call time gets NotSortable, so clicking a header no longer
            // reorders rows. Columns added afterwards keep their own sort mode and need another
            // call.
            for (int i = 0; i < objDataGridView.Columns.Count; i++)
            {
                objDataGridView.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable; //只能作为只读数据标头,不能作为排序
            }
        }

        #endregion

        #region 方法描述:设置DataGridView只读

        /// <summary>
        /// 方法描述:设置DataGridView只读
        /// </summary>
        /// <param name="objDataGridView"></param>
        public static void SetColumnsReadOnly(DataGridView objDataGridView, string[] colname)
        {
            // Columns named in colname are left untouched rather than set writable, so a column
            // that is already read-only stays read-only. Example: with columns A, B and C and
            // colname {"B"}, A and C become read-only and B is left as it was. A null colname
            // makes every column read-only.
            for (int i = 0; i < objDataGridView.Columns.Count; i++)
            {
                // Names are matched exactly and case-sensitively, through LINQ Contains with
                // default string equality.
                if (colname == null || !colname.Contains(objDataGridView.Columns[i].Name))
                {
                    objDataGridView.Columns[i].ReadOnly = true;
                }
            }
        }

        #endregion

        #region 方法描述:统计某列总和

        /// <summary>
        /// 方法描述:统计某列总和
        /// </summary>
        /// <param name="objDataGridView"></param>
        public static int SummaryColumn(DataGridView objDataGridView, string columnName)
        {
            int intCount = 0;
            // Every row is summed, whether ticked or not, and each cell goes through
            // ConvertExt.ToInt32 with 0 as its second argument before it is added. Example: cells
            // 3, 5 and 2 give 10.
            foreach (DataGridViewRow objRow in objDataGridView.Rows)
            {
                intCount = intCount + ConvertExt.ToInt32(objRow.Cells[columnName].Value, 0);
            }
            return intCount;
        }

        #endregion

        #region 方法描述:选中DataGridView的行

        /// <summary>
        /// 方法描述:设置选中
        /// 参数:
        /// </summary>
        public static int SelectRowChecked(DataGridView objDataGridView, bool rowChecked, string filterColumnname, string filterCellValue)
        {
            // With rowChecked true, this ticks every row whose filter cell differs from
            // filterCellValue and clears the rows that equal it. With rowChecked false, it clears
            // every row. Returns the number of rows ticked. Example: filter cells "OK", "NG", "OK"
            // with filterCellValue "OK" tick only the second row and return 1.
            int selectedCount = 0;
            for (int i = 0; i < objDataGridView.Rows.Count; i++)
            {
                // The current cell is put into edit mode and committed again around each row's
                // write into Cells[0].
                objDataGridView.BeginEdit(false);
                if (rowChecked)
                {
                    // Only the cell side passes through ConvertExt.ToTrimString; filterCellValue
                    // is compared exactly as given.
                    var val = ConvertExt.ToTrimString(objDataGridView.Rows[i].Cells[filterColumnname].Value);
                    if (val != filterCellValue)
                    {
                        selectedCount++;
                        objDataGridView.Rows[i].Cells[0].Value = true;
                    }
                    else
                    {
                        objDataGridView.Rows[i].Cells[0].Value = false;
                    }
                }
                else
                {
                    objDataGridView.Rows[i].Cells[0].Value = false;
                }
                objDataGridView.EndEdit();
            }
            return selectedCount;
        }

        public static int SelectRowChecked(DataGridView objDataGridView, bool rowChecked)
        {
            // Ticks or clears every row alike, so the return is the row count when ticking and 0
            // when clearing.
            int selectedCount = 0;
            foreach (DataGridViewRow dr in objDataGridView.Rows)
            {
                objDataGridView.BeginEdit(false);
                if (rowChecked)
                {
                    selectedCount++;
                    dr.Cells[0].Value = true;
                }
                else
                {
                    dr.Cells[0].Value = false;
                }
                objDataGridView.EndEdit();
            }
            return selectedCount;
        }

        #endregion

        #region 方法描述:设置选中某行
        /// <summary>
        /// 方法描述:设置选中
        /// 参数:
        /// </summary>
        public static int SelectRowChecked(DataGridViewRow objDataGridViewRow, int selectedCount)
        {
            // Adjusts a caller-held count of ticked rows after one row's tick changes: minus one
            // if the row now reads unticked, plus one if it reads ticked. EditedFormattedValue is
            // read instead of Value because it reflects an edit still in progress in that cell, so
            // this works before the change is committed. Example: selectedCount 3 with the row
            // just ticked returns 4.
            int intselectedCount = selectedCount;
            bool blChecked = ConvertExt.ToBoolean(objDataGridViewRow.Cells[0].EditedFormattedValue);
            if (blChecked == false)
            {
                intselectedCount--;
            }
            else
            {
                intselectedCount++;
            }
            return intselectedCount;
        }

        public static int SelectRowChecked(DataGridViewRow objDataGridViewRow, int selectedCount,
                                            string filterColumnname, string filterCellValue)
        {
            int intselectedCount = selectedCount;
            // Rows whose filter cell equals filterCellValue leave the count unchanged. This
            // matches the filtered bulk overload, which never ticks such rows.
            if (ConvertExt.ToTrimString(objDataGridViewRow.Cells[filterColumnname].Value) != filterCellValue)
            {
                bool blChecked = ConvertExt.ToBoolean(objDataGridViewRow.Cells[0].EditedFormattedValue);
                if (blChecked == false)
                {
                    intselectedCount--;
                }
                else
                {
                    intselectedCount++;
                }
            }
            return intselectedCount;
        }

        #endregion

        #region 反选某行

        public static int SelectRowChecked(this DataGridView objDataGridView, bool rowChecked, int rowIndex)
        {
            // Ticks only the row whose Index equals rowIndex and clears all others, so at most one
            // row stays ticked. Returns 1 when such a row exists and 0 when rowIndex matches no
            // row.
            int selectedCount = 0;
            foreach (DataGridViewRow dr in objDataGridView.Rows)
            {
                objDataGridView.BeginEdit(false);
                if (dr.Index == rowIndex)
                {
                    selectedCount++;
                    dr.Cells[0].Value = true;
                }
                else
                {
                    dr.Cells[0].Value = false;
                }
                objDataGridView.EndEdit();
            }
            return selectedCount;
        }

        #endregion

        #region 方法描述:判断单元格的值是否相等

        /// <summary>
        /// 判断单元格的值是否相等
        /// </summary>
        /// <param name="objDataGridView">DataGridView对象</param>
        /// <param name="columnName">判断列</param>
        /// <param name="cellValue">行单元格值</param>
        /// <returns></returns>
        public static bool MatchingCellValue(this DataGridView objDataGridView, string columnName, string cellValue)
        {
            // Scans all rows, ticked or not, and stops at the first match. cellValue must not be
            // null, because Trim is called on it for every row.
            bool blMatchingValue = false;
            foreach (DataGridViewRow dr in objDataGridView.Rows)
            {
                if (ConvertExt.ToTrimString(dr.Cells[columnName].Value) == cellValue.Trim())
                {
                    blMatchingValue = true;
                    break;
                }
            }
            return blMatchingValue;
        }

        /// <summary>
        /// 获取行对应的某个列的值
        /// </summary>
        /// <param name="objDataGridView">DataGridView对象</param>
        /// <param name="cellValue">行单元格值</param>
        /// <param name="columnName">判断列</param>
        /// <param name="outcolumnName">输出列名</param>
        /// <param name="outcellValue">输出列值</param>
        /// <returns></returns>
        public static bool MatchingCellValue(DataGridView objDataGridView, string columnName, string cellValue, string outcolumnName, ref string outcellValue)
        {
            bool blMatchingValue = false;
            // outcellValue is cleared first, so on no match the caller gets "" together with
            // false. On a match it holds the outcolumnName value of the first matching row.
            outcellValue = "";
            foreach (DataGridViewRow dr in objDataGridView.Rows)
            {
                if (ConvertExt.ToTrimString(dr.Cells[columnName].Value) == cellValue.Trim())
                {
                    outcellValue = ConvertExt.ToTrimString(dr.Cells[outcolumnName].Value);
                    blMatchingValue = true;
                    break;
                }
            }
            return blMatchingValue;
        }

        /// <summary>
        /// 判断选择的行单元格值是否相等
        /// </summary>
        /// <param name="objDataGridView">DataGridView对象</param>
        /// <param name="columnName">判断列</param>
        /// <param name="cellValue">行单元格值</param>
        /// <returns></returns>
        public static bool MatchingSelectRowCellValue(DataGridView objDataGridView, string columnName, string cellValue)
        {
            // Works like MatchingCellValue, but only ticked rows take part. A row whose
            // Cells[0].Value is null is skipped before any conversion.
            bool blMatchingValue = false;
            foreach (DataGridViewRow dr in objDataGridView.Rows)
            {
                if (dr.Cells[0].Value != null && ConvertExt.ToBoolean(dr.Cells[0].Value)
                    && ConvertExt.ToTrimString(dr.Cells[columnName].Value) == cellValue.Trim())
                {
                    blMatchingValue = true;
                    break;
                }
            }
            return blMatchingValue;
        }

        /// <summary>
        /// 匹配选择的一行对应指定列的值
        /// </summary>
        /// <param name="objDataGridView"></param>
        /// <param name="columnName"></param>
        /// <param name="cellValue"></param>
        /// <param name="outcolumnName"></param>
        /// <param name="outcellValue"></param>
        /// <returns></returns>
        public static bool MatchingSelectRowCellValue(DataGridView objDataGridView, string columnName, string cellValue, string outcolumnName, ref string outcellValue)
        {
            bool blMatchingValue = false;
            outcellValue = "";
            // EndEdit commits a pending edit in the current cell, so a tick the user has just made
            // reaches Cells[0].Value before the scan reads it.
            objDataGridView.EndEdit();
            foreach (DataGridViewRow dr in objDataGridView.Rows)
            {
                if (dr.Cells[0].Value != null && ConvertExt.ToBoolean(dr.Cells[0].Value)
                    && ConvertExt.ToTrimString(dr.Cells[columnName].Value) == cellValue.Trim())
                {
                    blMatchingValue = true;
                    outcellValue = ConvertExt.ToTrimString(dr.Cells[outcolumnName].Value);
                    // Moves the grid's current cell to the matched row's output column, which also
                    // scrolls that cell into view.
                    objDataGridView.CurrentCell = dr.Cells[outcolumnName];
                    break;
                }
            }
            return blMatchingValue;
        }

        /// <summary>
        /// 判断所有行单元格值是否相等
        /// </summary>
        /// <param name="objDataGridView">DataGridView对象</param>
        /// <param name="columnName">判断列</param>
        /// <param name="outcolumnName">返回列</param>
        /// <param name="outcellValue">返回值</param>
        /// <returns></returns>
        public static bool NotMatchingCellValueUnity(DataGridView objDataGridView, string columnName, string outcolumnName, out string outcellValue)
        {
            bool blMatchingValue = false;
            string cellValue = string.Empty;
            // The first row's value is the reference that every row is compared with. On an empty
            // grid it stays "" and the loop never runs, so the result is false.
            if (objDataGridView.Rows.Count > 0)
            {
                cellValue = ConvertExt.ToTrimString(objDataGridView.Rows[0].Cells[columnName].Value);
            }
            outcellValue = "";
            foreach (DataGridViewRow dr in objDataGridView.Rows)
            {
                if (ConvertExt.ToTrimString(dr.Cells[columnName].Value) != cellValue.Trim())
                {
                    // Each differing row appends its outcolumnName value followed by a comma.
                    // Example: column values X, X, Y with output values 1, 2, 3 give "3," and
                    // true. The comma is appended even for an empty output value, so any differing
                    // row makes the result true.
                    outcellValue += ConvertExt.ToTrimString(dr.Cells[outcolumnName].Value) + ",";
                }
            }
            if (!string.IsNullOrEmpty(outcellValue))
            {
                blMatchingValue = true;
            }
            return blMatchingValue;
        }

        /// <summary>
        /// 判断选择的行单元格值是否相等
        /// </summary>
        /// <param name="objDataGridView"></param>
        /// <param name="columnName"></param>
        /// <returns></returns>
        public static bool NotMatchingSelectRowCellValue(DataGridView objDataGridView, string columnName, string compareValue)
        {
            bool blMatchingValue = false;
            foreach (DataGridViewRow dr in objDataGridView.Rows)
            {
                // Returns true as soon as one ticked row's value differs from the trimmed
                // compareValue. Returns false when no row is ticked or every ticked row matches.
                if (dr.Cells[0].Value != null && ConvertExt.ToBoolean(dr.Cells[0].Value)
                    && ConvertExt.ToTrimString(dr.Cells[columnName].Value) != compareValue.Trim())
                {
                    blMatchingValue = true;
                    break;
                }
            }
            return blMatchingValue;
        }

        /// <summary>
        /// 判断选择的行单元格值是否相等
        /// </summary>
        /// <param name="objDataGridView">DataGridView对象</param>
        /// <param name="columnName">判断列</param>
        /// <param name="outcolumnName">返回列</param>
        /// <param name="outcellValue">返回值</param>
        /// <returns></returns>
        public static bool NotMatchingSelectRowCellValueUnity(DataGridView objDataGridView, string columnName, string outcolumnName, ref string outcellValue)
        {
            bool blMatchingValue = false;
            string cellValue = string.Empty;
            bool isfirst = false;
            outcellValue = "";
            foreach (DataGridViewRow dr in objDataGridView.Rows)
            {
                // The first ticked row sets the reference value and a provisional outcellValue.
                // isfirst stops later rows from replacing them.
                if (isfirst == false && dr.Cells[0].Value != null && ConvertExt.ToBoolean(dr.Cells[0].Value))
                {
                    cellValue = ConvertExt.ToTrimString(dr.Cells[columnName].Value);
                    outcellValue = ConvertExt.ToTrimString(dr.Cells[outcolumnName].Value);
                    isfirst = true;
                }

                // The scan ends at the first ticked row whose value differs from the reference.
                // Example: ticked rows with values A, A, B give true, outcellValue from the B row,
                // and the current cell moved there. If all ticked rows agree, the result is false
                // and outcellValue keeps the first ticked row's output value, or "" when no row is
                // ticked.
                if (dr.Cells[0].Value != null && ConvertExt.ToBoolean(dr.Cells[0].Value)
                    && ConvertExt.ToTrimString(dr.Cells[columnName].Value) != cellValue.Trim())
                {
                    outcellValue = ConvertExt.ToTrimString(dr.Cells[outcolumnName].Value);
                    objDataGridView.CurrentCell = dr.Cells[outcolumnName];
                    blMatchingValue = true;
                    break;
                }
            }
            return blMatchingValue;
        }

        #endregion

        #region 获取选中的值返回List字符串
        /// <summary>
        ///  获取选中的某一列值
        /// </summary>
        /// <param name="objDataGridView"></param>
        /// <param name="columnName"></param>
        /// <returns></returns>
        public static List<string> GetSelectCellRowsValue(DataGridView objDataGridView, string columnName)
        {
            // Returns the values of ticked rows in row order, duplicates kept, or an empty list
            // when nothing is ticked.
            List<string> strcolnameValue = new List<string>();
            foreach (DataGridViewRow dr in objDataGridView.Rows)
            {
                if (dr.Cells[0].Value != null && ConvertExt.ToBoolean(dr.Cells[0].Value))
                {
                    strcolnameValue.Add(ConvertExt.ToTrimString(dr.Cells[columnName].Value));
                }
            }
            return strcolnameValue;
        }

        /// <summary>
        ///  获取选中的某一列值
        /// </summary>
        /// <param name="objDataGridView"></param>
        /// <param name="columnName"></param>
        /// <returns></returns>
        public static Dictionary<string, string> GetSelectRowsValue(DataGridView objDataGridView, string columnName, string groupColumnName)
        {
            Dictionary<string, string> strcolnameValue = new Dictionary<string, string>();
            foreach (DataGridViewRow dr in objDataGridView.Rows)
            {
                if (dr.Cells[0].Value != null && ConvertExt.ToBoolean(dr.Cells[0].Value))
                {
                    // Keys are the group column value upper-cased, so "a" and "A" share one entry.
                    // Each ticked row appends its columnName value and a comma. Example: ticked
                    // rows (a, v1), (A, v2) and (b, v3) give A→"v1,v2," and B→"v3,".
                    string value = ConvertExt.ToTrimString(dr.Cells[groupColumnName].Value).ToUpper();
                    if (strcolnameValue.ContainsKey(value))
                    {
                        strcolnameValue[value] += ConvertExt.ToTrimString(dr.Cells[columnName].Value) + ",";
                    }
                    else
                    {
                        strcolnameValue.Add(value, ConvertExt.ToTrimString(dr.Cells[columnName].Value) + ",");
                    }
                }
            }
            return strcolnameValue;
        }

        /// <summary>
        ///  获取选中的第一行某一列值
        /// </summary>
        /// <param name="objDataGridView"></param>
        /// <param name="columnName"></param>
        /// <returns></returns>
        public static string GetSelectCellFirstRowValue(DataGridView objDataGridView, string columnName)
        {
            // Returns the value from the first ticked row in grid order, or "" when no row is
            // ticked.
            string cellValue = string.Empty;
            foreach (DataGridViewRow dr in objDataGridView.Rows)
            {
                if (dr.Cells[0].Value != null && ConvertExt.ToBoolean(dr.Cells[0].Value))
                {
                    cellValue = ConvertExt.ToTrimString(dr.Cells[columnName].Value);
                    break;
                }
            }
            return cellValue;
        }


        /// <summary>
        ///  获取选中的某一列值
        /// </summary>
        /// <param name="objDataGridView"></param>
        /// <param name="columnName"></param>
        /// <returns></returns>
        public static List<string> GetSelectCellRowsValue(DataGridView objDataGridView, string columnName, string conditionColumn, string conditionValue)
        {
            List<string> strcolnameValue = new List<string>();
            foreach (DataGridViewRow dr in objDataGridView.Rows)
            {
                // Collects from ticked rows, and also from unticked rows whose conditionColumn
                // value equals conditionValue as given. The result keeps row order and duplicates.
                if (dr.Cells[0].Value != null && ConvertExt.ToBoolean(dr.Cells[0].Value))
                {
                    strcolnameValue.Add(ConvertExt.ToTrimString(dr.Cells[columnName].Value));
                }
                else
                {
                    if (ConvertExt.ToTrimString(dr.Cells[conditionColumn].Value) == conditionValue)
                    {
                        strcolnameValue.Add(ConvertExt.ToTrimString(dr.Cells[columnName].Value));
                    }
                }
            }
            return strcolnameValue;
        }

        /// <summary>
        /// 获取所有列的值
        /// </summary>
        /// <param name="objDataGridView"></param>
        /// <param name="columnName"></param>
        /// <returns></returns>
        public static string GetCellRowsValue(DataGridView objDataGridView, string columnName)
        {
            string strcolnameValue = "";
            foreach (DataGridViewRow dr in objDataGridView.Rows)
            {
                // Takes every row, ticked or not, and skips only cells whose Value is null. Each
                // value is followed by a comma, so values a, b, c give "a,b,c," and an empty grid
                // gives "".
                if (dr.Cells[columnName].Value != null)
                {
                    strcolnameValue += ConvertExt.ToTrimString(dr.Cells[columnName].Value) + ",";
                }
            }
            return strcolnameValue;
        }

        /// <summary>
        /// 判断列值在datagridview的第几行
        /// </summary>
        /// <param name="objDataGridView"></param>
        /// <param name="colname"></param>
        /// <param name="cellValue"></param>
        /// <returns></returns>
        public static int GetCellValueInRowIndex(this DataGridView objDataGridView, string colname, string cellValue)
        {
            int index = 0;
            // Returns the Index of the first row whose value equals cellValue exactly. It returns
            // 0 when cellValue is null or empty, or when no row matches.
            if (!string.IsNullOrEmpty(cellValue))
            {
                foreach (DataGridViewRow dr in objDataGridView.Rows)
                {
                    if (ConvertExt.ToTrimString(dr.Cells[colname].Value) == cellValue)
                    {
                        index = dr.Index; break;
                    }
                }
            }
            return index;
        }

        /// <summary>
        ///  固定DataGridView的指定行
        /// </summary>
        public static void FixedPosition(this System.Windows.Forms.DataGridView objDataGridView, int rIndex)
        {
            // Switches to whole-row selection, clears the current row's selection, selects row
            // rIndex and scrolls it to the top of the view. Any exception, such as rIndex outside
            // the rows, is shown through MessageBoxExt.Error and is not passed on to the caller.
            try
            {
                objDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                objDataGridView.Rows[objDataGridView.CurrentRow.Index].Selected = false;
                objDataGridView.Rows[rIndex].Selected = true;
                objDataGridView.FirstDisplayedScrollingRowIndex = rIndex;
            }
            catch (Exception e)
            {
                MessageBoxExt.Error(e);
            }
        }

        /// <summary>
        /// 获取列的值列表 去重复
        /// </summary>
        /// <param name="objDataGridView"></param>
        /// <param name="columnName"></param>
        /// <returns></returns>
        public static List<string> GetCellDistinctValue(System.Windows.Forms.DataGridView objDataGridView, string columnName)
        {
            List<string> strList = new List<string>();
            foreach (DataGridViewRow dr in objDataGridView.Rows)
            {
                // Returns the distinct values of ticked rows in first-seen order. List.Contains
                // makes the match exact and case-sensitive.
                if (dr.Cells[0].Value != null && ConvertExt.ToBoolean(dr.Cells[0].Value))
                {
                    string colValue = ConvertExt.ToTrimString(dr.Cells[columnName].Value);
                    if (!strList.Contains(colValue))
                    {
                        strList.Add(colValue);
                    }
                }
            }
            return strList;
        }


        /// <summary>
        /// 获取列的值列表 去重复
        /// </summary>
        /// <param name="objDataGridView"></param>
        /// <param name="columnName"></param>
        /// <returns></returns>
        public static Dictionary<string, string> GetCellDistinctValue(System.Windows.Forms.DataGridView objDataGridView, string columnName, string colname)
        {
            Dictionary<string, string> strList = new Dictionary<string, string>();
            foreach (DataGridViewRow dr in objDataGridView.Rows)
            {
                if (dr.Cells[0].Value != null && ConvertExt.ToBoolean(dr.Cells[0].Value))
                {
                    string colValue = ConvertExt.ToTrimString(dr.Cells[columnName].Value);
                    string colValue1 = ConvertExt.ToTrimString(dr.Cells[colname].Value);
                    // Keyed by the columnName value of ticked rows. The colname value of the first
                    // row with each key is kept, and later rows with the same key are ignored.
                    // Example: ticked rows (K1, x), (K1, y) and (K2, z) give K1→x and K2→z.
                    if (!strList.ContainsKey(colValue))
                    {
                        strList.Add(colValue, colValue1);
                    }
                }
            }
            return strList;
        }

        #endregion
    }
}
