/*
 * Performs an in-memory inner join of two DataTables on one or more paired columns. The main Join
 * loads copies of both tables into a temporary DataSet, links them with a DataRelation and writes
 * one output row for every related pair. The other overloads only wrap their column arguments into
 * arrays.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace LogicaNegocioXML
{
    public class cl_general
    {
        public cl_general()
        {
        }

        /// <summary>
        /// FJC and SJC are paired by position and must have the same length. Only their ColumnName
        /// is used, and the inputs are never modified because only copies enter the DataSet.
        /// </summary>
        public static DataTable Join(DataTable First, DataTable Second, DataColumn[] FJC, DataColumn[] SJC)
        {
            //Create Empty Table
            DataTable table = new DataTable("Join");

            using (DataSet ds = new DataSet())
            {
                //Use DataRelation to join both the tables
                // The second copy goes in unnamed, so tables of the same name (a self-join) fit in one DataSet
                DataTable segunda = Second.Copy();
                segunda.TableName = "";
                ds.Tables.AddRange(new DataTable[] { First.Copy(), segunda });
                // Create DataRelation
                DataColumn[] AllFJC = new DataColumn[FJC.Length];
                // Relation columns must belong to tables inside the DataSet, so the copies'
                // columns are found by name.
                for (int i = 0; i < AllFJC.Length; i++)
                    AllFJC[i] = ds.Tables[0].Columns[FJC[i].ColumnName];
                DataColumn[] AllSJC = new DataColumn[SJC.Length];
                for (int i = 0; i < AllSJC.Length; i++)
                    AllSJC[i] = ds.Tables[1].Columns[SJC[i].ColumnName];
                // Create DataRelation
                DataRelation r = new DataRelation(string.Empty, AllFJC, AllSJC, false);
                // The relation is built without constraints, so First's key need not be unique and
                // Second's rows need not have a matching parent.
                ds.Relations.Add(r);

                //Create column of First Table
                for (int i = 0; i < First.Columns.Count; i++)
                {
                    table.Columns.Add(First.Columns[i].ColumnName, First.Columns[i].DataType);
                }

                //Now Create Columns of Second DataTable 
                //avoiding Mapped column which are already created.
                for (int i = 0; i < Second.Columns.Count; i++)
                {
                    // Names already present get a _2 suffix, so First(id,nombre) and
                    // Second(id,monto) give id, nombre, id_2, monto.
                    if (!table.Columns.Contains(Second.Columns[i].ColumnName))

                        table.Columns.Add(Second.Columns[i].ColumnName, Second.Columns[i].DataType);
                    else
                        table.Columns.Add(Second.Columns[i].ColumnName + "_2", Second.Columns[i].DataType);
                }

                //Start adding data to respective columns
                table.BeginLoadData();

                // Loop thru all the parent rows in the 
                // first (Parent) table
                foreach (DataRow firstRow in ds.Tables[0].Rows)
                {
                    // Find the correponding data rows 
                    // using the GetChildRows of the 
                    // DataRow class
                    DataRow[] rowsToJoin = firstRow.GetChildRows(r);

                    // check if any related rows exist
                    if (rowsToJoin != null && rowsToJoin.Length > 0)
                    {
                        // Yes they do, so loop thru and
                        // load the joined rows
                        object[] first = firstRow.ItemArray;
                        // First rows with no related row were skipped above; a First row with n
                        // matches yields n output rows.
                        foreach (DataRow row in rowsToJoin)
                        {
                            object[] second = row.ItemArray;

                            object[] joined = new object[first.Length + second.Length];
                            Array.Copy(first, 0, joined, 0, first.Length);
                            Array.Copy(second, 0, joined, first.Length, second.Length);
                            // Passing true accepts each row at once, so result rows are Unchanged
                            // rather than Added.
                            table.LoadDataRow(joined, true);
                        }
                    }
                }
                table.EndLoadData();
            }

            //Done, Now return to DataTable
            return table;
        }

        public static DataTable Join(DataTable First, DataTable Second, DataColumn FJC, DataColumn SJC)
        {
            return Join(First, Second, new DataColumn[] { FJC }, new DataColumn[] { SJC });
        }

        public static DataTable Join(DataTable First, DataTable Second, String FJC, String SJC)
        {
            // A column name missing from either table gives a null column and a
            // NullReferenceException in the main Join.
            return Join(First, Second, new DataColumn[] { First.Columns[FJC] }, new DataColumn[] { Second.Columns[SJC] });
        }


    }
}
