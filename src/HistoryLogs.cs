/*
 * Loads change-history rows for employees and for items from the main database through
 * Database.query. Each row is joined to tbluser for the username of the person who made the entry.
 * LEFT JOIN keeps history rows whose user is missing, leaving Username null. Both queries return
 * the same column names and keep only rows above a fixed ID.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace LanmeVel
{
    class HistoryLogs
    {
        /// <summary>
        /// Creates a Database, so selectedConString must already be set.
        /// </summary>
        public static DataTable viewEmployee()
        {
            Database con = new Database();
            string qry = @"SELECT
                              E.ID
                             ,E.Employee_ID AS Particular_ID
                             ,E.Type
                             ,E.History
                             ,U.Username
                             ,E.EntryDate
                            FROM tblemployeehistory E
                            LEFT JOIN tbluser U ON E.EntryBy = U.ID
                            WHERE E.ID > 8895
                         ";
            DataTable tbl = con.query(qry);

            return tbl;
        }
        
        public static DataTable viewItems()
        {
            Database con = new Database();
            // In MySQL, CONCAT returns NULL if any argument is NULL, so a history row whose item
            // no longer exists gets a NULL Particular_ID.
            string qry = @"SELECT
                              H.ID
                             ,CONCAT(H.Item_ID, ' - [ ' , I.Name, ' ]') AS Particular_ID
                             ,H.Type
                             ,H.History
                             ,U.Username
                             ,H.EntryDate
                            FROM tblitemhistory H
                            LEFT JOIN tblItem I ON I.ID = H.Item_ID
                            LEFT JOIN tbluser U ON H.EntryBy = U.ID
                            WHERE H.ID > 3746
                          ";

            DataTable tbl = con.query(qry);

            return tbl;
        }
    }
}
