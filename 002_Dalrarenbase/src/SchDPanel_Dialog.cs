/*
 * Builds one row of editable controls for sale entries (description, two dates, price, basis and a
 * gain-type choice) with captions above them, and counts how many indexed rows hold data.
 * SchD_Dialog assigns form and m_ba before it calls InitializeControls, because the choice list
 * depends on flags read from m_ba. Each control is given a Name equal to the key it shows as its
 * initial text. getLineCount probes rFSCHD_8000_ keys by index until one is empty.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using com.ms.vjsharp.lang;

namespace Dalraren.@base
{
    public class SchDPanel_Dialog : BPanel
    {
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public java.awt.TextField DescriptionField = new java.awt.TextField();
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public java.awt.TextField DateAcquiredField = new java.awt.TextField();
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public java.awt.TextField DateSoldField = new java.awt.TextField();
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public java.awt.TextField SalesPriceField = new java.awt.TextField();
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public java.awt.TextField CostBasisField = new java.awt.TextField();
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public java.awt.Choice GainTypeChoice = new java.awt.Choice();
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public java.awt.Label label7 = new java.awt.Label();
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public java.awt.Label label26 = new java.awt.Label();
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public java.awt.Label label27 = new java.awt.Label();
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public java.awt.Label label16 = new java.awt.Label();
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public java.awt.Label label17 = new java.awt.Label();
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public java.awt.Label label24 = new java.awt.Label();
        /// <summary>
        /// Lays out the row at fixed pixel positions, with captions at y=18 and inputs at y=36,
        /// left to right across the 840-pixel-wide panel. Each control is added before it is
        /// positioned and sized.
        /// </summary>
        public virtual void InitializeControls()
        {
            base.Size = new System.Drawing.Size(840, 74);
            DescriptionField.setText("rFSCHD_8000");
            add(DescriptionField);
            DescriptionField.Location = new System.Drawing.Point(24, 36);
            DescriptionField.Size = new System.Drawing.Size(192, 18);
            DateAcquiredField.setText("dFSCHD_8010");
            add(DateAcquiredField);
            DateAcquiredField.Location = new System.Drawing.Point(228, 36);
            DateAcquiredField.Size = new System.Drawing.Size(100, 18);
            DateSoldField.setText("dFSCHD_8020");
            add(DateSoldField);
            DateSoldField.Location = new System.Drawing.Point(348, 36);
            DateSoldField.Size = new System.Drawing.Size(100, 18);
            SalesPriceField.setText("mFSCHD_8030");
            add(SalesPriceField);
            SalesPriceField.Location = new System.Drawing.Point(456, 36);
            SalesPriceField.Size = new System.Drawing.Size(100, 18);
            CostBasisField.setText("mFSCHD_8040");
            add(CostBasisField);
            CostBasisField.Location = new System.Drawing.Point(576, 36);
            CostBasisField.Size = new System.Drawing.Size(110, 18);
            // The first item is the key text itself and the next three are always present, so the
            // optional items shift position: with Option28Flag false and BatchPrintFiveFlag true,
            // the Post May 5 item is the fifth entry rather than the sixth.
            GainTypeChoice.addItem("sFSCHD_8050");
            GainTypeChoice.addItem("Capital Gain");
            GainTypeChoice.addItem("Short Term Capital Gain");
            GainTypeChoice.addItem("Long Term Capital Gain");
            // m_ba must already be set here, since its flags decide the list; that is why the
            // caller assigns it before this method runs.
            if (m_ba.Option28Flag)
            {
                GainTypeChoice.addItem("28% Capital Gain");
            }
            if (m_ba.BatchPrintFiveFlag)
            {
                GainTypeChoice.addItem("Post May 5 Capital Gain");
            }
            add(GainTypeChoice);
            GainTypeChoice.Location = new System.Drawing.Point(696, 36);
            GainTypeChoice.Size = new System.Drawing.Size(132, 21);
            label7.setText("Description");
            add(label7);
            label7.Location = new System.Drawing.Point(36, 18);
            label7.Size = new System.Drawing.Size(96, 18);
            label26.setText("Date acquired");
            add(label26);
            label26.Location = new System.Drawing.Point(228, 18);
            label26.Size = new System.Drawing.Size(108, 18);
            label27.setText("Date Sold");
            add(label27);
            label27.Location = new System.Drawing.Point(348, 18);
            label27.Size = new System.Drawing.Size(108, 18);
            label16.setText("Sales Price");
            add(label16);
            label16.Location = new System.Drawing.Point(456, 18);
            label16.Size = new System.Drawing.Size(108, 18);
            label17.setText("Cost or other basis");
            add(label17);
            label17.Location = new System.Drawing.Point(564, 18);
            label17.Size = new System.Drawing.Size(132, 18);
            label24.setText("Capital Gain Type");
            add(label24);
            label24.Location = new System.Drawing.Point(708, 18);
            label24.Size = new System.Drawing.Size(120, 18);
            // Names repeat the keys used as initial text, and SchD_Dialog's preLoad and postSave
            // read and write the same keys with a row index suffix.
            DescriptionField.Name = "rFSCHD_8000";
            DateAcquiredField.Name = "dFSCHD_8010";
            DateSoldField.Name = "dFSCHD_8020";
            SalesPriceField.Name = "mFSCHD_8030";
            CostBasisField.Name = "mFSCHD_8040";
            GainTypeChoice.Name = "sFSCHD_8050";
        }
        /// <summary>
        /// Counts rows by probing rFSCHD_8000_0, rFSCHD_8000_1 and so on, stopping at the first
        /// index whose value is empty. A gap ends the count: if rows 0 and 1 have descriptions and
        /// row 2 is empty, the result is 2 even when row 3 has one. The result is 0 when row 0 is
        /// empty.
        /// </summary>
        public override int getLineCount()
        {
            int x = 0;
            while (!StringImpl.equalsIgnoreCase(m_tr.getField("rFSCHD_8000_" + x), ""))
            {
                x++;
            }
            int y = x;
            return y;
        }
    }
}
