using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.IO;

namespace GARVOVAN
{
    public class TileListUpdateInfo
    {
        private string folderName;
        public List<TileUpdateInfo> Items;

        public TileListUpdateInfo()
        {
            // AddFolder appends to this list and never clears it, so repeated calls accumulate
            // entries.
            this.Items = new List<TileUpdateInfo>();
        }

        /// <summary>  cap nhat file die hoac file tile nguoi Dung data de cap nhat shotmap</summary>
        /// <param name="_folderName"> la thu muc trich file</param>
        public void AddFolder(string _folderName)
        {
            // A missing folder leaves folderName and Items unchanged.
            if (!Directory.Exists(_folderName))
            {
                return;
            }
            this.folderName = _folderName;
            List<string> listFileValid = new List<string>();
            listFileValid = ImportDatabase.GetListFileValid(folderName);
            int count = listFileValid.Count - 1;
            for (int i = 0; i <= count; i++)
            {
                TileUpdateInfo tile = new TileUpdateInfo();
                bool validFile = tile.AddFile(listFileValid[i]);
                if (validFile)
                {
                    this.Items.Add(tile);
                }
            }
        }

        /// <summary>
        /// ham update tile cua folder data  theo file be
        /// </summary>
        /// <param name="tile"> data tile copy file</param>
        public void UpdateFileTile(TileUpdateInfo tile)
        {
            TileUpdateInfo tile2 = this.GetTileByTrustName(tile.FileName);
            if (tile2 != null)
            {
                // Replacement happens only when the > operator ranks the incoming file above the
                // stored one. Equal or older files are left alone.
                if (tile > tile2)
                {
                    try
                    {
                        if (ImportDatabase.IsTile(tile.path))
                        {
                            // Clears read-only and other attributes first so that the stored file
                            // can be overwritten or deleted.
                            File.SetAttributes(tile2.path, FileAttributes.Normal);
                            // The copy comes first and overwrites, so a failed copy leaves the
                            // stored file in place. For example, folder "C:\data" and incoming
                            // "D:\in\A 1.die" give "C:\data\A 1.die".
                            File.Copy(tile.path, this.folderName + @"\" + Path.GetFileName(tile.path), true);
                            // A stored name that differs by spaces is another file: it goes.
                            if (tile2.FileName != tile.FileName)
                            {
                                File.Delete(tile2.path);
                            }
                            tile2.path = this.folderName + @"\" + tile.FileName;
                            tile2.FileName = tile.FileName;
                            tile2.version = tile.version;
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure in the replace is reported; the update goes on with the next file.
                        ProjectData.SetProjectError(ex);
                        Exception exception = ex;
                        Interaction.MsgBox(tile2.FileName + ": " + ex.Message, MsgBoxStyle.OkOnly, null);
                        ProjectData.ClearProjectError();
                    }
                }
            }
            else if (ImportDatabase.IsTile(tile.path))
            {
                // This copy is outside the try, so a failure here reaches the caller.
                File.Copy(tile.path, this.folderName + @"\" + Path.GetFileName(tile.path));
                this.Items.Add(new TileUpdateInfo { FileName = tile.FileName, path = this.folderName + @"\" + tile.FileName, version = tile.version });
            }
        }

        /// <summary>
        /// ham update die cua folder data  theo file be
        /// </summary>
        /// <param name="tile"> data die copy file</param>
        public void UpdateFileDie(TileUpdateInfo tile)
        {
            TileUpdateInfo tile2 = this.GetTileByTrustName(tile.FileName);
            if (tile2 != null)
            {
                if (tile > tile2)
                {
                    try
                    {
                        if (ImportDatabase.IsDie(tile.path))
                        {
                            File.SetAttributes(tile2.path, FileAttributes.Normal);
                            File.Copy(tile.path, this.folderName + @"\" + Path.GetFileName(tile.path), true);
                            if (tile2.FileName != tile.FileName)
                            {
                                File.Delete(tile2.path);
                            }
                            tile2.path = this.folderName + @"\" + tile.FileName;
                            tile2.FileName = tile.FileName;
                            tile2.version = tile.version;
                        }
                    }
                    catch (Exception ex)
                    {
                        ProjectData.SetProjectError(ex);
                        Exception exception = ex;
                        Interaction.MsgBox(tile2.FileName + ": " + ex.Message, MsgBoxStyle.OkOnly, null);
                        ProjectData.ClearProjectError();
                    }
                }
            }
            else if (ImportDatabase.IsDie(tile.path))
            {
                File.Copy(tile.path, this.folderName + @"\" + Path.GetFileName(tile.path));
                this.Items.Add(new TileUpdateInfo { FileName = tile.FileName, path = this.folderName + @"\" + tile.FileName, version = tile.version });
            }
        }

        /// <summary>
        ///  lay tile co tru bo cac ki tu trang
        /// </summary>
        private TileUpdateInfo GetTileByTrustName(string Name)
        {
            Name = Mfunction.trimall(Name);
            int count = this.Items.Count - 1;
            for (int i = 0; i <= count; i++)
            {
                // Binary, case-sensitive compare after spaces are removed. The first match wins.
                if (Operators.CompareString(Mfunction.trimall(this.Items[i].FileName), Name, false) == 0)
                {
                    return this.Items[i];
                }
            }
            return null;
        }
    }
}
