/*
 * Hosts the sale-entry panel inside a scrolling area with Import and Export buttons, and converts
 * each row's gain type between six boolean keys and one string key. start runs preLoad to fold the
 * booleans into sFSCHD_8050_ strings before the panel loads. save has the panel write its values,
 * then postSave expands each string back into the booleans, then recalc runs. stop saves first, so
 * leaving the applet keeps edits.
 */
using System.Windows.Forms;
using System.Drawing;
using com.ms.vjsharp.lang;

namespace Dalraren.@base
{
    public class SchD_Dialog : DalraRenApplet
    {
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public Panel scrollPane1 = new Panel { AutoScroll = true };
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public SchDPanel_Dialog schDPanel_Dialog1 = new SchDPanel_Dialog();
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public Button ImportButton = new Button();
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public Button button2 = new Button();
        public override void init()
        {
            Size = new System.Drawing.Size(892, 596);
            Controls.Add(scrollPane1);
            scrollPane1.Location = new System.Drawing.Point(36, 126);
            scrollPane1.Size = new System.Drawing.Size(848, 458);
            scrollPane1.Controls.Add(schDPanel_Dialog1);
            schDPanel_Dialog1.Location = new System.Drawing.Point(0, 0);
            schDPanel_Dialog1.Size = new System.Drawing.Size(844, 454);
            ImportButton.Text = "Import";
            Controls.Add(ImportButton);
            ImportButton.BackColor = System.Drawing.Color.LightGray;
            ImportButton.Location = new System.Drawing.Point(372, 90);
            ImportButton.Size = new System.Drawing.Size(107, 20);
            button2.Text = "Export";
            Controls.Add(button2);
            button2.BackColor = System.Drawing.Color.LightGray;
            button2.Location = new System.Drawing.Point(108, 90);
            button2.Size = new System.Drawing.Size(107, 20);
            base.init();
            // form and m_ba have to be assigned before InitializeControls, which reads m_ba flags
            // to build the gain-type list; pInit then runs on the fully built controls.
            schDPanel_Dialog1.form = "FSCHD_8";
            schDPanel_Dialog1.m_ba = this;
            schDPanel_Dialog1.InitializeControls();
            schDPanel_Dialog1.pInit();
        }
        public override void start()
        {
            base.start();
            preLoad();
            schDPanel_Dialog1.load();
        }
        /// <summary>
        /// Walks rows from index 0 until the rFSCHD_8000_ value is empty. For each row it writes
        /// the string of the first true flag, in the fixed order 8050 Capital, 8060 Short, 8070
        /// Long, 8080 28%, 8085 Post, 8086 Pre. A row whose flags are all false keeps its existing
        /// sFSCHD_8050_ value, and a row with 8060 and 8070 both true gets Short.
        /// </summary>
        public virtual void preLoad()
        {
            for (int x = 0; !StringImpl.equalsIgnoreCase(getString("rFSCHD_8000_" + x), ""); x++)
            {
                if (getBoolean("rbFSCHD_8050_" + x))
                {
                    setString("sFSCHD_8050_" + x, "Capital");
                }
                else
                {
                    if (getBoolean("rbFSCHD_8060_" + x))
                    {
                        setString("sFSCHD_8050_" + x, "Short");
                    }
                    else
                    {
                        if (getBoolean("rbFSCHD_8070_" + x))
                        {
                            setString("sFSCHD_8050_" + x, "Long");
                        }
                        else
                        {
                            if (getBoolean("rbFSCHD_8080_" + x))
                            {
                                setString("sFSCHD_8050_" + x, "28%");
                            }
                            else
                            {
                                if (getBoolean("rbFSCHD_8085_" + x))
                                {
                                    setString("sFSCHD_8050_" + x, "Post");
                                }
                                else
                                {
                                    if (getBoolean("rbFSCHD_8086_" + x))
                                    {
                                        setString("sFSCHD_8050_" + x, "Pre");
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        public override void save()
        {
            schDPanel_Dialog1.save();
            postSave();
            recalc();
        }
        public override void stop()
        {
            save();
            base.stop();
        }
        /// <summary>
        /// Uses the same empty-description stop as preLoad, then sets all six flags for each row
        /// from the string's prefix, so at most one is true. For example, Short Term Capital Gain
        /// sets only rbFSCHD_8060_ true, and the first choice item, which starts with none of the
        /// prefixes, clears all six.
        /// </summary>
        public virtual void postSave()
        {
            for (int x = 0; !StringImpl.equalsIgnoreCase(getString("rFSCHD_8000_" + x), ""); x++)
            {
                string zFSCHD_8050;
                zFSCHD_8050 = getString("sFSCHD_8050_" + x);
                TaxReturn.setBoolean("rbFSCHD_8050_" + x, StringImpl.startsWith(zFSCHD_8050, "Capital"));
                TaxReturn.setBoolean("rbFSCHD_8060_" + x, StringImpl.startsWith(zFSCHD_8050, "Short"));
                TaxReturn.setBoolean("rbFSCHD_8070_" + x, StringImpl.startsWith(zFSCHD_8050, "Long"));
                TaxReturn.setBoolean("rbFSCHD_8080_" + x, StringImpl.startsWith(zFSCHD_8050, "28%"));
                TaxReturn.setBoolean("rbFSCHD_8085_" + x, StringImpl.startsWith(zFSCHD_8050, "Post"));
                TaxReturn.setBoolean("rbFSCHD_8086_" + x, StringImpl.startsWith(zFSCHD_8050, "Pre"));
            }
        }
    }
}
