using System;
using System.Windows.Forms;
using System.Drawing;
using com.ms.vjsharp.lang;

namespace Dalraren.@base
{
    public class SchDPanel_Dialog : BPanel
    {
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public TextBox DescriptionField = new TextBox();
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public TextBox DateAcquiredField = new TextBox();
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public TextBox DateSoldField = new TextBox();
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public TextBox SalesPriceField = new TextBox();
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public TextBox CostBasisField = new TextBox();
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public ComboBox GainTypeChoice = new ComboBox();
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public Label label7 = new Label();
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public Label label26 = new Label();
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public Label label27 = new Label();
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public Label label16 = new Label();
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public Label label17 = new Label();
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public Label label24 = new Label();
        public virtual void InitializeControls()
        {
            base.Size = new System.Drawing.Size(840, 74);
            DescriptionField.Text = "rFSCHD_8000";
            base.Controls.Add(DescriptionField);
            DescriptionField.Location = new System.Drawing.Point(24, 36);
            DescriptionField.Size = new System.Drawing.Size(192, 18);
            DateAcquiredField.Text = "dFSCHD_8010";
            base.Controls.Add(DateAcquiredField);
            DateAcquiredField.Location = new System.Drawing.Point(228, 36);
            DateAcquiredField.Size = new System.Drawing.Size(100, 18);
            DateSoldField.Text = "dFSCHD_8020";
            base.Controls.Add(DateSoldField);
            DateSoldField.Location = new System.Drawing.Point(348, 36);
            DateSoldField.Size = new System.Drawing.Size(100, 18);
            SalesPriceField.Text = "mFSCHD_8030";
            base.Controls.Add(SalesPriceField);
            SalesPriceField.Location = new System.Drawing.Point(456, 36);
            SalesPriceField.Size = new System.Drawing.Size(100, 18);
            CostBasisField.Text = "mFSCHD_8040";
            base.Controls.Add(CostBasisField);
            CostBasisField.Location = new System.Drawing.Point(576, 36);
            CostBasisField.Size = new System.Drawing.Size(110, 18);
            GainTypeChoice.Items.Add("sFSCHD_8050");
            GainTypeChoice.Items.Add("Capital Gain");
            GainTypeChoice.Items.Add("Short Term Capital Gain");
            GainTypeChoice.Items.Add("Long Term Capital Gain");
            if (m_ba.Option28Flag)
            {
                GainTypeChoice.Items.Add("28% Capital Gain");
            }
            if (m_ba.BatchPrintFiveFlag)
            {
                GainTypeChoice.Items.Add("Post May 5 Capital Gain");
            }
            base.Controls.Add(GainTypeChoice);
            GainTypeChoice.Location = new System.Drawing.Point(696, 36);
            GainTypeChoice.Size = new System.Drawing.Size(132, 21);
            label7.Text = "Description";
            base.Controls.Add(label7);
            label7.Location = new System.Drawing.Point(36, 18);
            label7.Size = new System.Drawing.Size(96, 18);
            label26.Text = "Date acquired";
            base.Controls.Add(label26);
            label26.Location = new System.Drawing.Point(228, 18);
            label26.Size = new System.Drawing.Size(108, 18);
            label27.Text = "Date Sold";
            base.Controls.Add(label27);
            label27.Location = new System.Drawing.Point(348, 18);
            label27.Size = new System.Drawing.Size(108, 18);
            label16.Text = "Sales Price";
            base.Controls.Add(label16);
            label16.Location = new System.Drawing.Point(456, 18);
            label16.Size = new System.Drawing.Size(108, 18);
            label17.Text = "Cost or other basis";
            base.Controls.Add(label17);
            label17.Location = new System.Drawing.Point(564, 18);
            label17.Size = new System.Drawing.Size(132, 18);
            label24.Text = "Capital Gain Type";
            base.Controls.Add(label24);
            label24.Location = new System.Drawing.Point(708, 18);
            label24.Size = new System.Drawing.Size(120, 18);
            DescriptionField.Name = "rFSCHD_8000";
            DateAcquiredField.Name = "dFSCHD_8010";
            DateSoldField.Name = "dFSCHD_8020";
            SalesPriceField.Name = "mFSCHD_8030";
            CostBasisField.Name = "mFSCHD_8040";
            GainTypeChoice.Name = "sFSCHD_8050";
        }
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
