/*
 * Keeps a list of SinglePicture items, each spanning Used consecutive ID slots from its ID, and
 * mirrors it into the Bitmap table of a DORDANORDataSet, persisting the list as one
 * binary-serialized file in the startup folder. Loading deserializes the file and runs SortCheck,
 * which drops items whose slots overlap an earlier one, before Update rebuilds the table from the
 * list. Add, ChangePic and Overwrite size an entry from its PicString length, while AlignUp,
 * ShiftUp and ShiftDown renumber entries in the list and the table together through FindByID, so
 * they expect every list item to have a row with the same ID.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace DORDANOR
{
    /// <summary>
    /// Holds only static helpers; callers own the list and the dataset and pass them in by ref.
    /// </summary>
    class BitmapFuc
    {
        /// <summary>
        /// Comparison for List.Sort that orders by ascending ID and puts null items after every
        /// non-null one; two nulls compare equal.
        /// </summary>
        public static int SinglePictureByID(SinglePicture x, SinglePicture y)
        {
            if (x == null)
            {
                if (y == null)
                    return 0;
                else
                    return 1;
            }
            else
            {
                if (y == null)
                    return -1;
                else
                    return x.ID.CompareTo(y.ID);
            }
        }
        /// <summary>
        /// w Fuction Sim r
        /// </summary>
        /// <param name="ctData">EC set</param>
        public static void DataSet_Bitmap_Load_Sim(ref DORDANORDataSet ctData, ref UIDataSet uiSet)
        {
            //EC set
            DataSet_Bitmap_Load_Sim(ref ctData);

            //UI set
            UIDataSet.LabelItem_Flag2Row LIRow;
            // Mirrors each loaded row into the label list under Flag1 6 and Flag2 equal to the ID,
            // refreshing the text of an existing entry instead of adding a duplicate.
            foreach (DORDANORDataSet.BitmapRow Row in ctData.Bitmap)
            {
                LIRow = uiSet.LabelItem_Flag2.FindByFlag1Flag2(6, Row.ID);
                if (LIRow != null)
                {
                    LIRow.Display = string.Format("{0} - {1} ({2})", Row.ID, Row.Name, Row.PicSize);
                    continue;
                }
                // New entries are made only for IDs 1 through 255, so the ID 0 row added by the
                // other overload gets no label.
                if (Row.ID >= 1 && Row.ID <= 255)
                {
                    LIRow = uiSet.LabelItem_Flag2.NewLabelItem_Flag2Row();
                    LIRow.Flag1 = 6;
                    LIRow.Flag2 = Row.ID;
                    LIRow.Display = string.Format("{0} - {1} ({2})", Row.ID, Row.Name, Row.PicSize);
                    uiSet.LabelItem_Flag2.AddLabelItem_Flag2Row(LIRow);
                }
            }
        }
        /// <summary>
        /// w Fuction Sim r
        /// </summary>
        /// <param name="ctData">EC set</param>
        public static void DataSet_Bitmap_Load_Sim(ref DORDANORDataSet ctData)
        {
            // Any failure, including a missing file, ends in the catch below, which leaves the
            // table empty even if some rows were already added.
            try
            {
                //Load
                List<SinglePicture> lsp;
                IFormatter formatter1 = new BinaryFormatter();
                // WizardBinder is given the chance to map the type names stored in the file to
                // types while reading.
                formatter1.Binder = new WizardForm.WizardBinder();
                Stream streamRead1 = new FileStream(Application.StartupPath + "\\DORDANOR.sbp",
                    FileMode.Open, FileAccess.Read, FileShare.Read);
                lsp = (List<SinglePicture>)formatter1.Deserialize(streamRead1);
                streamRead1.Close();
                //ctData
                ctData.Bitmap.Clear();
                lsp.Sort(SinglePictureByID);
                // An empty row with ID 0 and Used 1 goes in first, ahead of the sorted items.
                DORDANORDataSet.BitmapRow Row = ctData.Bitmap.NewBitmapRow();
                Row.ID = 0;
                Row.Name = "";
                Row.Used = 1;
                Row.PicSize = "";
                Row.Picture = null;
                Row.PicString = "";
                ctData.Bitmap.AddBitmapRow(Row);
                foreach (SinglePicture sp in lsp)
                {
                    Row = ctData.Bitmap.NewBitmapRow();
                    Row.ID = sp.ID;
                    Row.Name = sp.Name;
                    Row.Used = sp.Used;
                    Row.PicSize = sp.PicSize;
                    // Only the metadata is copied here; image data stays out of the table, unlike
                    // in DataSet_Bitmap_Update.
                    Row.Picture = null;
                    Row.PicString = "";
                    Row.Des = string.Format("{0} - {1} ({2})", Row.ID, Row.Name, Row.PicSize);
                    ctData.Bitmap.AddBitmapRow(Row);
                }
            }
            catch (Exception ex)
            {
                ctData.Bitmap.Clear();
            }
        }
        /// <summary>
        /// Enforces non-overlapping slots: i holds the first free ID after the last kept item, so
        /// any item starting below it is dropped and ii is not advanced, letting the next item
        /// shift into that index. Example: (ID 1, Used 3), (ID 3, Used 1), (ID 4, Used 1) keeps 1
        /// and 4 and drops 3; IDs of 0 or less are dropped too, since i starts at 1.
        /// </summary>
        public static void DataSet_Bitmap_SortCheck(ref List<SinglePicture> lsp)
        {
            lsp.Sort(SinglePictureByID);
            int i = 1;
            int ii = 0;
            while (ii < lsp.Count)
            {
                if (lsp[ii].ID < i)
                {
                    lsp.Remove(lsp[ii]);
                    continue;
                }
                i = lsp[ii].ID + lsp[ii].Used;
                ii = ii + 1;
            }
        }
        /// <summary>
        /// Same pass as the list-only overload, and it also deletes the table row of each dropped
        /// item when a dataset is given.
        /// </summary>
        public static void DataSet_Bitmap_SortCheck(ref List<SinglePicture> lsp, ref DORDANORDataSet ctData)
        {
            lsp.Sort(SinglePictureByID);
            int i = 1;
            int ii = 0;
            while (ii < lsp.Count)
            {
                if (lsp[ii].ID < i)
                {
                    if (ctData != null)
                        ctData.Bitmap.FindByID(lsp[ii].ID).Delete();
                    lsp.Remove(lsp[ii]);
                    continue;
                }
                i = lsp[ii].ID + lsp[ii].Used;
                ii = ii + 1;
            }
        }
        /// <summary>
        /// w Fuction r
        /// </summary>
        /// <param name="lsp">Picture List</param>
        /// <param name="ctData">EC set</param>
        public static void DataSet_Bitmap_Update(ref List<SinglePicture> lsp, ref DORDANORDataSet ctData)
        {
            // Rebuilds the table from scratch, copying image data too, and RowCheck fills the
            // derived Des and Occupied columns.
            ctData.Bitmap.Clear();
            foreach (SinglePicture SP in lsp)
            {
                DORDANORDataSet.BitmapRow Row = ctData.Bitmap.NewBitmapRow();
                Row.ID = SP.ID;
                Row.Name = SP.Name;
                Row.Used = SP.Used;
                Row.PicSize = SP.PicSize;
                Row.Picture = SP.Picture;
                Row.PicString = SP.PicString;
                DataSet_Bitmap_RowCheck(ref Row);
                ctData.Bitmap.AddBitmapRow(Row);
            }
        }
        /// <summary>
        /// w Fuction r
        /// </summary>
        /// <param name="lsp">Picture List</param>
        public static void DataSet_Bitmap_Load(ref List<SinglePicture> lsp)
        {
            try
            {
                IFormatter formatter1 = new BinaryFormatter();
                formatter1.Binder = new WizardForm.WizardBinder();
                Stream streamRead1 = new FileStream(Application.StartupPath + "\\DORDANOR.sbp",
                    FileMode.Open, FileAccess.Read, FileShare.Read);
                lsp = (List<SinglePicture>)formatter1.Deserialize(streamRead1);
                streamRead1.Close();
            }
            catch (Exception ex)//could not find/open the file
            {
                // A missing or unreadable file gives an empty list, which the caller's ref
                // variable then holds.
                lsp = new List<SinglePicture>();
            }
            // Even a freshly read list is cleaned of overlapping entries before use.
            DataSet_Bitmap_SortCheck(ref lsp);
        }
        /// <summary>
        /// w Fuction r
        /// </summary>
        /// <param name="lsp">Picture List</param>
        /// <param name="ctData">EC set</param>
        public static void DataSet_Bitmap_Load(ref List<SinglePicture> lsp, ref DORDANORDataSet ctData)
        {
            // The list is loaded and cleaned first so the table is built from the same
            // non-overlapping set.
            DataSet_Bitmap_Load(ref lsp);
            DataSet_Bitmap_Update(ref lsp, ref ctData);
        }
        /// <summary>
        /// w Fuction r
        /// </summary>
        /// <param name="lsp">Picture List</param>
        public static void DataSet_Bitmap_Save(ref List<SinglePicture> lsp)
        {
            IFormatter formatter2 = new BinaryFormatter();
            // FileMode.Create replaces any existing file with the whole current list.
            Stream streamWrite2 = new FileStream(Application.StartupPath + "\\DORDANOR.sbp",
                FileMode.Create, FileAccess.Write, FileShare.None);
            formatter2.Serialize(streamWrite2, lsp);
            streamWrite2.Close();
        }
        /// <summary>
        /// w Fuction r
        /// </summary>
        /// <param name="lsp">Picture List</param>
        /// <param name="ctID">ID</param>
        public static bool DataSet_Bitmap_Remove(ref List<SinglePicture> lsp, int ctID)
        {
            // Only the first item with the ID is removed; returning right away ends the loop
            // before the changed list would be enumerated again.
            foreach (SinglePicture p in lsp)
            {
                if (p.ID == ctID)
                {
                    lsp.Remove(p);
                    return true;
                }
            }
            return false;
        }
        public static void DataSet_Bitmap_RowCheck(ref DORDANORDataSet.BitmapRow brow)
        {
            // Occupied lists the extra IDs the entry covers after its own. Example: ID 5 with Used
            // 3 gives "6,7"; Used of 0 or 1 gives an empty string.
            brow.Des = string.Format("{0} - {1} ({2})", brow.ID, brow.Name, brow.PicSize);
            if (brow.Used <= 1)
            {
                brow.Occupied = "";
                return;
            }
            brow.Occupied = (brow.ID + 1).ToString();
            int i;
            for (i = brow.ID + 2; i < brow.ID + brow.Used; i++)
                brow.Occupied += "," + i.ToString();
        }
        /// <summary>
        /// w Fuction r
        /// </summary>
        /// <param name="lsp">Picture List</param>
        /// <param name="ctData">EC set</param>
        /// <param name="Name">Picture Name</param>
        /// <param name="Picture">Picture</param>
        /// <param name="PicString">Picture String</param>
        public static int DataSet_Bitmap_Add(ref List<SinglePicture> lsp, ref DORDANORDataSet ctData, string Name, Image Picture, string PicString)
        {
            // Slots needed is the ceiling of (PicString length + 192) / 8192. Example: length 8000
            // gives 16383 / 8192 = 1 slot, length 8001 gives 16384 / 8192 = 2.
            int Used = (PicString.Length + 192 + 8192 - 1) / 8192;
            lsp.Sort(SinglePictureByID);
            int i = 1;
            int ii;
            // First fit: i is the first free ID after the items passed so far, and the loop stops
            // at the first gap in front of an item wide enough for Used slots; if none, i ends
            // just past the last item. Example: items (1, Used 2) and (6, Used 1) with Used 2: i
            // goes from 1 to 3, then 6 - 3 = 3 fits, so the new ID is 3.
            for (ii = 0; ii < lsp.Count; ii++)
            {
                if (lsp[ii].ID - i >= Used)
                    break;
                i = lsp[ii].ID + lsp[ii].Used;
            }
            SinglePicture sp = new SinglePicture();
            DORDANORDataSet.BitmapRow dr = ctData.Bitmap.NewBitmapRow();
            dr.ID = sp.ID = i;
            dr.Name = sp.Name = Name;
            dr.Used = sp.Used = Used;
            dr.Picture = sp.Picture = Picture;
            dr.PicString = sp.PicString = PicString;
            // PicSize is the pixel width and height each divided by 8 and labelled mm, so 200 by
            // 100 pixels gives "25mm * 12.5mm".
            dr.PicSize = sp.PicSize = (Picture.Size.Width / 8.0).ToString() + "mm * " + (Picture.Size.Height / 8.0).ToString() + "mm";
            DataSet_Bitmap_RowCheck(ref dr);
            lsp.Add(sp);
            DataSet_Bitmap_SortCheck(ref lsp, ref ctData);
            ctData.Bitmap.AddBitmapRow(dr);
            return dr.ID;
        }
        /// <summary>
        /// w Fuction r
        /// </summary>
        /// <param name="lsp">Picture List</param>
        /// <param name="ctData">EC set</param>
        /// <param name="PicID">Picture ID</param>
        /// <param name="Name">Picture Name</param>
        /// <param name="Picture">Picture</param>
        /// <param name="PicString">Picture String</param>
        public static bool DataSet_Bitmap_ChangePic(ref List<SinglePicture> lsp, ref DORDANORDataSet ctData,
            int PicID, string Name, Image Picture, string PicString)
        {
            // Same slot count formula as DataSet_Bitmap_Add.
            int Used = (PicString.Length + 192 + 8192 - 1) / 8192;
            DataSet_Bitmap_SortCheck(ref lsp, ref ctData);
            int i;
            int ii = -1;
            // Rejects the change if PicID lies inside an earlier item's slots or if the new Used
            // would reach an item after it; ii records the index of the item at PicID. Example:
            // with (1, Used 2), (3, Used 1), (5, Used 1), the item at 3 may grow to Used 2 but not
            // to 3, since 5 < 3 + 3.
            for (i = 0; i < lsp.Count; i++)
            {
                if (lsp[i].ID < PicID)
                {
                    if (lsp[i].ID + lsp[i].Used > PicID)
                        return false;
                    continue;
                }
                if (lsp[i].ID == PicID)
                {
                    ii = i;
                    continue;
                }
                if (lsp[i].ID < PicID + Used)
                    return false;
            }
            // Without an item at exactly this ID nothing is changed and false is returned.
            if (ii < 0)
                return false;
            // ID and Name stay as they were; only size, image and derived columns change, in both
            // the list item and the table row.
            DORDANORDataSet.BitmapRow dr = ctData.Bitmap.FindByID(lsp[ii].ID);
            dr.Used = lsp[ii].Used = Used;
            dr.Picture = lsp[ii].Picture = Picture;
            dr.PicString = lsp[ii].PicString = PicString;
            dr.PicSize = lsp[ii].PicSize = (Picture.Size.Width / 8.0).ToString() + "mm * " + (Picture.Size.Height / 8.0).ToString() + "mm";
            DataSet_Bitmap_RowCheck(ref dr);
            return true;
        }
        /// <summary>
        /// w Fuction r
        /// </summary>
        /// <param name="lsp">Picture List</param>
        /// <param name="PicID">Picture ID</param>
        /// <param name="Name">Picture Name</param>
        /// <param name="Picture">Picture</param>
        /// <param name="PicString">Picture String</param>
        public static void DataSet_Bitmap_Overwrite(ref List<SinglePicture> lsp, int PicID, string Name, Image Picture, string PicString)
        {
            // Works on the list only; the dataset is not touched.
            int Used = (PicString.Length + 192 + 8192 - 1) / 8192;
            DataSet_Bitmap_SortCheck(ref lsp);
            int i = 0;
            while (i < lsp.Count)
            {
                // Keeps items that end at or before PicID or start at or after PicID + Used and
                // removes every other one, without advancing i. Example: PicID 4 with Used 2 keeps
                // (3, Used 1) and (6, Used 1) but removes (3, Used 2) and (5, Used 1).
                if ((lsp[i].ID < PicID && lsp[i].ID + lsp[i].Used <= PicID) || lsp[i].ID >= PicID + Used)
                {
                    i = i + 1;
                    continue;
                }
                lsp.Remove(lsp[i]);
            }
            SinglePicture sp = new SinglePicture();
            sp.ID = PicID;
            sp.Name = Name;
            sp.Used = Used;
            sp.Picture = Picture;
            sp.PicString = PicString;
            sp.PicSize = (Picture.Size.Width / 8.0).ToString() + "mm * " + (Picture.Size.Height / 8.0).ToString() + "mm";
            lsp.Add(sp);
            DataSet_Bitmap_SortCheck(ref lsp);
        }
        /// <summary>
        /// w Fuction r
        /// </summary>
        /// <param name="lsp">Picture List</param>
        /// <param name="ctData">EC set</param>
        public static bool DataSet_Bitmap_AlignUp(ref List<SinglePicture> lsp, ref DORDANORDataSet ctData)
        {
            bool b = false;
            lsp.Sort(SinglePictureByID);
            int i = 1;
            // Compacts IDs from 1 with no gaps while keeping order, each item moving to the end of
            // the one before it. Example: (2, Used 1) and (5, Used 3) become IDs 1 and 2. The
            // result is true if any ID changed.
            for (int ii = 0; ii < lsp.Count; ii++)
            {
                if (lsp[ii].ID != i)
                {
                    DORDANORDataSet.BitmapRow dr = ctData.Bitmap.FindByID(lsp[ii].ID);
                    dr.ID = i;
                    DataSet_Bitmap_RowCheck(ref dr);
                    lsp[ii].ID = i;
                    b = true;
                }
                i = i + lsp[ii].Used;
            }
            return b;
        }
        /// <summary>
        /// w Fuction r
        /// </summary>
        /// <param name="lsp">Picture List</param>
        /// <param name="ctData">EC set</param>
        /// <param name="PicID">Picture ID</param>
        public static int DataSet_Bitmap_ShiftUp(ref List<SinglePicture> lsp, ref DORDANORDataSet ctData, int PicID)
        {
            lsp.Sort(SinglePictureByID);
            int i = 1;
            int ii = 1;
            // Walking the items below PicID, i ends as the first free ID after the item just
            // before PicID, and ii as the first free ID before that item, the slot it gives up in
            // a swap.
            for (int iii = 0; iii < lsp.Count; iii++)
            {
                if (lsp[iii].ID < PicID)
                {
                    ii = i;
                    i = lsp[iii].ID + lsp[iii].Used;
                    continue;
                }
                if (lsp[iii].ID == PicID)
                {
                    // A gap before the item is closed by moving it up to i, returning 1. Example:
                    // items at 1 (Used 1) and 4, ShiftUp(4) moves the second to 2.
                    if (i != lsp[iii].ID)
                    {
                        DORDANORDataSet.BitmapRow dr1 = ctData.Bitmap.FindByID(lsp[iii].ID);
                        dr1.ID = i;
                        DataSet_Bitmap_RowCheck(ref dr1);
                        lsp[iii].ID = i;
                        return 1;
                    }
                    // With no gap it swaps with the previous item: the target takes ii and the
                    // previous item follows right after it. Example: (1, Used 1), (2, Used 2), (4,
                    // Used 1) with PicID 4 puts the target at 2 and the former item at 3, keeping
                    // the same span.
                    if (iii >= 1)
                    {
                        DORDANORDataSet.BitmapRow dr = ctData.Bitmap.FindByID(lsp[iii].ID);
                        DORDANORDataSet.BitmapRow dr0 = ctData.Bitmap.FindByID(lsp[iii - 1].ID);
                        // Parking dr0 at 0 first keeps the two rows from holding the same ID while
                        // dr takes ii, which can be dr0's own ID.
                        dr0.ID = 0;
                        dr.ID = ii;
                        dr0.ID = ii + lsp[iii].Used;
                        DataSet_Bitmap_RowCheck(ref dr);
                        DataSet_Bitmap_RowCheck(ref dr0);
                        lsp[iii].ID = ii;
                        lsp[iii - 1].ID = ii + lsp[iii].Used;
                        lsp.Sort(SinglePictureByID);
                        return 2;
                    }
                }
                else
                {
                    // The first item at or after PicID has another ID, so nothing sits at PicID
                    // and 0 is returned; an item already at 1 with no predecessor also ends in 0.
                    return 0;
                }
            }
            return 0;
        }
        /// <summary>
        /// w Fuction r
        /// </summary>
        /// <param name="lsp">Picture List</param>
        /// <param name="ctData">EC set</param>
        /// <param name="PicID">Picture ID</param>
        public static int DataSet_Bitmap_ShiftDown(ref List<SinglePicture> lsp, ref DORDANORDataSet ctData, int PicID)
        {
            lsp.Sort(SinglePictureByID);
            for (int i = 0; i < lsp.Count; i++)
            {
                if (lsp[i].ID >= PicID)
                {
                    if (lsp[i].ID == PicID)
                    {
                        // Only an item at exactly PicID that is not the last one can move;
                        // otherwise 0 is returned.
                        if (i < lsp.Count - 1)
                        {
                            // A gap after the item is closed by sliding it down to end right
                            // before the next item, returning 1. Example: (2, Used 1) followed by
                            // an item at 5 moves the first to 5 - 1 = 4.
                            if (lsp[i].ID + lsp[i].Used < lsp[i + 1].ID)
                            {
                                DORDANORDataSet.BitmapRow dr = ctData.Bitmap.FindByID(lsp[i].ID);
                                dr.ID = lsp[i + 1].ID - lsp[i].Used;
                                DataSet_Bitmap_RowCheck(ref dr);
                                lsp[i].ID = lsp[i + 1].ID - lsp[i].Used;
                                return 1;
                            }
                            else
                            {
                                // With no gap it swaps: the next item takes this item's ID and
                                // this one follows right after it. Example: (2, Used 1) and (3,
                                // Used 2) become (2, Used 2) and (4, Used 1).
                                DORDANORDataSet.BitmapRow dr0 = ctData.Bitmap.FindByID(lsp[i].ID);
                                DORDANORDataSet.BitmapRow dr1 = ctData.Bitmap.FindByID(lsp[i + 1].ID);
                                int ii = lsp[i].ID;
                                int iii = lsp[i].ID + lsp[i + 1].Used;
                                // dr0 is parked at 0 so that dr1 can take its ID without the two
                                // rows sharing it.
                                dr0.ID = 0;
                                dr1.ID = ii;
                                dr0.ID = iii;
                                DataSet_Bitmap_RowCheck(ref dr0);
                                DataSet_Bitmap_RowCheck(ref dr1);
                                lsp[i].ID = iii;
                                lsp[i + 1].ID = ii;
                                // Re-sorting puts the list back in ID order after the swap.
                                lsp.Sort(SinglePictureByID);
                                return 2;
                            }
                        }
                    }
                    return 0;
                }
            }
            return 0;
        }
    }
    /// <summary>
    /// Serializable so the whole list can be written to and read back from the binary file.
    /// </summary>
    [Serializable()]
    public class SinglePicture
    {
        /// <summary>
        /// First ID slot the picture occupies.
        /// </summary>
        public int ID;
        public string Name;
        /// <summary>
        /// Number of consecutive ID slots covered, from ID through ID + Used - 1.
        /// </summary>
        public int Used;
        public Image Picture;
        /// <summary>
        /// String form of the image whose length sets Used.
        /// </summary>
        public string PicString;
        /// <summary>
        /// Display text such as "25mm * 12.5mm", built from the image's pixel size divided by 8.
        /// </summary>
        public string PicSize;
    }
}
