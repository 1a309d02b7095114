/*
 * Copies the PDF blobs stored in three document tables out to disk under a folder the user picks.
 * BackUpDocumentsAsync shows a status bar item and runs BackUp for each table in turn on a worker
 * thread. When all three are done it hides the item and shows a message. BackUp stores the table,
 * folder and file prefix in fields that ChunkDB and SaveToFile read later, so one instance must
 * not run two backups at once. Each non-null Image is written as
 * location\folder\Month\prefixID.pdf, and any earlier file with that name is replaced.
 */
using System;
using System.Data;
using System.IO;
using System.Threading.Tasks;

namespace LanmeVel
{
    class BackupToFile
    {
        private string location;
        private string folder;
        private string schema;
        private string prefix;
        /// <summary>
        /// Width of each ID window. With MAX(ID) 250, BackUp runs (250/100)+1 = 3 windows: 0–100,
        /// 100–200 and 200–300.
        /// </summary>
        int segment = 100;
        /// <summary>
        /// Each await finishes before the next table starts, so the tables are exported in order,
        /// and the status bar changes happen on the caller's context.
        /// </summary>
        public async Task BackUpDocumentsAsync(string _loc, DevExpress.XtraBars.BarEditItem _statusBar) 
        {

            _statusBar.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;

            await Task.Run(()=>BackUp(_loc + "\\","Employee Documents", "tblemployeedocuments", "ED"));

            await Task.Run(() => BackUp(_loc + "\\", "Training Documents", "tbltrainingdocuments", "TD"));

            await Task.Run(() => BackUp(_loc + "\\", "School Documents", "tblschooldocuments", "SD"));

            _statusBar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
         
            System.Windows.Forms.MessageBox.Show("Successfully Backup PDF files");
        }

        /// <summary>
        /// Always returns true. A table with no rows gives a NULL MAX, and the method returns early
        /// without creating any folder.
        /// </summary>
        public bool BackUp(string _location, string _folder, string _schema, string _prefix)
        {
            location = _location;
            folder = _folder;
            schema = _schema;
            prefix = _prefix;

            Database con = new Database();
           
            string qry = "SELECT MAX(ID) as 'Max' FROM {0}";
            DataTable tbl = con.queryDocs(String.Format(qry,_schema));
            object maxValue = tbl.Rows[0]["Max"];
            if (maxValue == DBNull.Value)
            {
                return true;
            }
            int max = (int)maxValue;
            int numb = ((max / segment)+1);

            for (int i = 0; numb > i; i++)
            {
                ChunkDB(i);
           
                // Blocks the worker thread for three seconds after every window, the last one
                // included.
                Task.Delay(3000).Wait();
            }

            return true;

        }

        /// <summary>
        /// _cntr picks the window, so _cntr 2 reads IDs 200 through 300. BETWEEN includes both
        /// ends, so ID 200 is read again here and its file is written a second time. Month is
        /// EntryDate formatted as year plus two-digit month, and it becomes the subfolder.
        /// </summary>
        private void ChunkDB(int _cntr)
        {
            Database con = new Database();

            string qry = @"SELECT ID,
                          `Image`,
                           DATE_FORMAT(EntryDate,'%Y%m') as Month 
                    FROM {0} 
                    WHERE ID BETWEEN {1} AND {2} ";
            DataTable tbl = con.queryDocs(String.Format(qry, schema,_cntr*segment,(_cntr+1)*segment));
            SaveToFile(tbl);
        }
        
        private void SaveToFile(DataTable _tbl)
        {
            for (int i = 0; i < _tbl.Rows.Count; i++)
            {


                if (_tbl.Rows[i]["Image"] != DBNull.Value)
                {
                    byte[] ba = (byte[])_tbl.Rows[i]["Image"];
                    MemoryStream ms = new MemoryStream(ba);
                    // With prefix "ED", ID 57 and Month M, the file is location\folder\M\ED57.pdf.
                    // The directory is created on first use.
                    string path = String.Format(@"{0}\{1}\{2}\", location, folder, _tbl.Rows[i]["Month"].ToString());
                    string filename = String.Format(@"{0}{1}{2}.pdf", path, prefix, _tbl.Rows[i]["ID"].ToString());
                    
                    if (!Directory.Exists(path))
                    {
                        Directory.CreateDirectory(path);
                    }
                    
                    if (File.Exists(filename))
                    {
                        File.Delete(filename);
                    }

                    using (FileStream file = new FileStream(filename, FileMode.Create, FileAccess.Write))
                    {
                        // Copies the whole blob from the MemoryStream into a buffer and writes it
                        // in one call.
                        byte[] bytes = new byte[ms.Length];
                        ms.Read(bytes, 0, (int)ms.Length);
                        file.Write(bytes, 0, bytes.Length);
                        ms.Close();
                    }

                    
                }

            }
            
        }
    }
}
