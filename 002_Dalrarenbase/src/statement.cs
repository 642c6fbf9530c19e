/*
 * Builds a twenty-row attached-statement page on top of DalraRenApplet, where each row pairs a
 * description field with an amount field at fixed pixel positions. The constructor creates every
 * component and the print listener, init places and names them, and start points TaxReturn at the
 * statement number from Settings2 before the base start runs. The prefix of the total field name
 * from Settings2 decides whether the amount column is shown and how remove clears the total.
 * Remove clears the statement in TaxReturn and on screen, then moves to the reference URL from
 * Settings2.
 */
using System;
using com.ms.vjsharp.cor;
using java.awt;

namespace Dalraren.@base
{
   public partial class statement:DalraRenApplet
   {
      /// <summary>
      /// Rows are the pairs descN and amountN for N from 1 to 20; the constructor creates each pair
      /// and init places it on one screen row.
      /// </summary>
      public TextField desc1;
      public TextField amount1;
      public TextField desc2;
      public TextField amount2;
      public TextField desc3;
      public TextField amount3;
      public TextField desc4;
      public TextField amount4;
      public TextField desc5;
      public TextField amount5;
      public TextField desc6;
      public TextField amount6;
      public TextField desc7;
      public TextField amount7;
      public TextField desc8;
      public TextField amount8;
      public TextField desc9;
      public TextField amount9;
      public TextField desc10;
      public TextField amount10;
      public TextField desc11;
      public TextField amount11;
      public TextField desc12;
      public TextField amount12;
      public TextField desc13;
      public TextField amount13;
      public TextField desc14;
      public TextField amount14;
      public TextField desc15;
      public TextField amount15;
      public TextField desc16;
      public TextField amount16;
      public TextField desc17;
      public TextField amount17;
      public TextField desc18;
      public TextField amount18;
      public TextField desc19;
      public TextField amount19;
      public TextField desc20;
      public TextField amount20;
      public Button button1;
      public Label label1;
      public Label label2;
      public Label label3;
      public Label label4;
      public Label label5;
      public Label label6;
      public Label label7;
      public Label label8;
      public Label label9;
      public Label label10;
      public Label label11;
      public Label label12;
      public Label label13;
      public Label label14;
      public Label label15;
      public Label label16;
      public Label label17;
      public Label label18;
      public Label label19;
      public Label label20;
      public Label label21;
      public Label label22;
      public Label label23;
      public Label label24;
      public Button button2;
      /// <summary>
      /// Built as the constructor's last step with this page as its owner, and attached to the
      /// Print button in ButtonBar; it is null until then.
      /// </summary>
      [JavaFlags(0)]
      public StmtPrintAction aStmtPrintAction;
      [JavaFlags(0)]
      public long TotalAmount;

      /// <summary>
      /// Works in a fixed order: place and caption each component, name the text fields, run the
      /// base init, then adjust the heading and the amount column from Settings2.
      /// </summary>
      public override void  init()
      {
         // With no layout manager, every component sits where its reshape call puts it (x, y,
         // width, height in pixels). Row N is at y = 72 + 36*(N-1), so row 5 is at 216 and row 20
         // at 756; descriptions start at x 48 and amounts at x 396.
         setLayout(null);
         resize(506, 2000);
         // This text does not last as a caption: the loop after the last component reads it back
         // as the field's name.
         desc1.setText("desc1");
         this.add(desc1);
         desc1.reshape(48, 72, 335, 20);
         amount1.setText("amount1");
         this.add(amount1);
         amount1.reshape(396, 72, 97, 20);
         desc2.setText("desc2");
         this.add(desc2);
         desc2.reshape(48, 108, 335, 20);
         amount2.setText("amount2");
         this.add(amount2);
         amount2.reshape(396, 108, 97, 20);
         desc3.setText("desc3");
         this.add(desc3);
         desc3.reshape(48, 144, 335, 20);
         amount3.setText("amount3");
         this.add(amount3);
         amount3.reshape(396, 144, 97, 20);
         desc4.setText("desc4");
         this.add(desc4);
         desc4.reshape(48, 180, 335, 20);
         amount4.setText("amount4");
         this.add(amount4);
         amount4.reshape(396, 180, 97, 20);
         desc5.setText("desc5");
         this.add(desc5);
         desc5.reshape(48, 216, 335, 20);
         amount5.setText("amount5");
         this.add(amount5);
         amount5.reshape(396, 216, 97, 20);
         desc6.setText("desc6");
         this.add(desc6);
         desc6.reshape(48, 252, 335, 20);
         amount6.setText("amount6");
         this.add(amount6);
         amount6.reshape(396, 252, 97, 20);
         desc7.setText("desc7");
         this.add(desc7);
         desc7.reshape(48, 288, 335, 20);
         amount7.setText("amount7");
         this.add(amount7);
         amount7.reshape(396, 288, 97, 20);
         desc8.setText("desc8");
         this.add(desc8);
         desc8.reshape(48, 324, 335, 20);
         amount8.setText("amount8");
         this.add(amount8);
         amount8.reshape(396, 324, 97, 20);
         desc9.setText("desc9");
         this.add(desc9);
         desc9.reshape(48, 360, 335, 20);
         amount9.setText("amount9");
         this.add(amount9);
         amount9.reshape(396, 360, 97, 20);
         desc10.setText("desc10");
         this.add(desc10);
         desc10.reshape(48, 396, 335, 20);
         amount10.setText("amount10");
         this.add(amount10);
         amount10.reshape(396, 396, 97, 20);
         desc11.setText("desc11");
         this.add(desc11);
         desc11.reshape(48, 432, 335, 20);
         amount11.setText("amount11");
         this.add(amount11);
         amount11.reshape(396, 432, 97, 20);
         desc12.setText("desc12");
         this.add(desc12);
         desc12.reshape(48, 468, 335, 20);
         amount12.setText("amount12");
         this.add(amount12);
         amount12.reshape(396, 468, 97, 20);
         desc13.setText("desc13");
         this.add(desc13);
         desc13.reshape(48, 504, 335, 20);
         amount13.setText("amount13");
         this.add(amount13);
         amount13.reshape(396, 504, 97, 20);
         desc14.setText("desc14");
         this.add(desc14);
         desc14.reshape(48, 540, 335, 20);
         amount14.setText("amount14");
         this.add(amount14);
         amount14.reshape(396, 540, 97, 20);
         desc15.setText("desc15");
         this.add(desc15);
         desc15.reshape(48, 576, 336, 24);
         amount15.setText("amount15");
         this.add(amount15);
         amount15.reshape(396, 576, 97, 20);
         desc16.setText("desc16");
         this.add(desc16);
         desc16.reshape(48, 612, 335, 20);
         amount16.setText("amount16");
         this.add(amount16);
         amount16.reshape(396, 612, 97, 20);
         desc17.setText("desc17");
         this.add(desc17);
         desc17.reshape(48, 648, 335, 20);
         amount17.setText("amount17");
         this.add(amount17);
         amount17.reshape(396, 648, 97, 20);
         desc18.setText("desc18");
         this.add(desc18);
         desc18.reshape(48, 684, 335, 20);
         amount18.setText("amount18");
         this.add(amount18);
         amount18.reshape(396, 684, 97, 20);
         desc19.setText("desc19");
         this.add(desc19);
         desc19.reshape(48, 720, 335, 20);
         amount19.setText("amount19");
         this.add(amount19);
         amount19.reshape(396, 720, 97, 20);
         desc20.setText("desc20");
         this.add(desc20);
         desc20.reshape(48, 756, 335, 20);
         amount20.setText("amount20");
         this.add(amount20);
         amount20.reshape(396, 756, 97, 20);
         // Top bar: Back at x 400, Remove at 320, and the Print button from ButtonBar at 240.
         button1.setLabel("Back");
         this.add(button1);
         button1.setBackground(Color.lightGray);
         button1.reshape(400, 12, 60, 25);
         // The current statement number is appended after base.init, below.
         label1.setText("+Attached Statement #");
         this.add(label1);
         label1.reshape(24, 12, 192, 24);
         // Stays "Total:" unless remove replaces it with "Total = 0". That happens only when the
         // total field name starts with none of NONE, rb or s.
         label2.setText("Total:");
         this.add(label2);
         label2.reshape(132, 36, 168, 12);
         // label3 and label6 to label24 number rows 1 to 20 at x 12, level with their row; label4
         // and label5 head the description and amount columns.
         label3.setText("1");
         this.add(label3);
         label3.reshape(12, 72, 25, 15);
         label4.setText("Description");
         this.add(label4);
         label4.reshape(84, 48, 197, 12);
         label5.setText("Amount");
         this.add(label5);
         label5.reshape(396, 48, 98, 12);
         label6.setText("2");
         this.add(label6);
         label6.reshape(12, 108, 25, 15);
         label7.setText("3");
         this.add(label7);
         label7.reshape(12, 144, 25, 15);
         label8.setText("4");
         this.add(label8);
         label8.reshape(12, 180, 25, 15);
         label9.setText("5");
         this.add(label9);
         label9.reshape(12, 216, 25, 15);
         label10.setText("6");
         this.add(label10);
         label10.reshape(12, 252, 25, 15);
         label11.setText("7");
         this.add(label11);
         label11.reshape(12, 288, 25, 15);
         label12.setText("8");
         this.add(label12);
         label12.reshape(12, 324, 25, 15);
         label13.setText("9");
         this.add(label13);
         label13.reshape(12, 360, 25, 15);
         label14.setText("10");
         this.add(label14);
         label14.reshape(12, 396, 25, 15);
         label15.setText("11");
         this.add(label15);
         label15.reshape(12, 432, 25, 15);
         label16.setText("12");
         this.add(label16);
         label16.reshape(12, 468, 25, 15);
         label17.setText("13");
         this.add(label17);
         label17.reshape(12, 504, 25, 15);
         label18.setText("14");
         this.add(label18);
         label18.reshape(12, 540, 25, 15);
         label19.setText("15");
         this.add(label19);
         label19.reshape(12, 576, 25, 15);
         label20.setText("16");
         this.add(label20);
         label20.reshape(12, 612, 25, 15);
         label21.setText("17");
         this.add(label21);
         label21.reshape(12, 648, 25, 15);
         label22.setText("18");
         this.add(label22);
         label22.reshape(12, 684, 25, 15);
         label23.setText("19");
         this.add(label23);
         label23.reshape(12, 720, 25, 15);
         label24.setText("20");
         this.add(label24);
         label24.reshape(12, 756, 25, 15);
         button2.setLabel("Remove");
         this.add(button2);
         button2.setBackground(Color.lightGray);
         button2.reshape(320, 12, 60, 25);
         // Each row field is named by its designer text (desc1, amount1, ...), the name the
         // return's statement lines are read and written under.
         Component[] rows = getComponents();
         // getComponents also returns the labels and buttons, so the type test limits naming to
         // the 40 text fields. The loop must follow the setText calls above, because each name is
         // copied from the text the field holds at this point.
         for (int i = 0; i < rows.Length; i++)
         {
            if (rows[i] is TextField)
            {
               rows[i].setName(((TextField) rows[i]).getText());
            }
         }
         // base.init runs only after every text field has its name.
         base.init();
         // For example, a current statement of 3 turns the heading into "+Attached Statement #3".
         label1.setText(label1.getText() + Settings2.getCurStmt());
         // When the total field name starts with NONE, rb or s, all 20 amount fields are both
         // disabled and hidden, so the page shows descriptions only. These are also the prefixes
         // for which remove leaves the Total label as it is.
         if ((Settings2.getStmtTotField().StartsWith("NONE")) || (Settings2.getStmtTotField().StartsWith("rb")) || (Settings2.getStmtTotField().StartsWith("s")))
         {
            amount1.setEnabled(false);
            amount1.setVisible(false);
            amount2.setEnabled(false);
            amount2.setVisible(false);
            amount3.setEnabled(false);
            amount3.setVisible(false);
            amount4.setEnabled(false);
            amount4.setVisible(false);
            amount5.setEnabled(false);
            amount5.setVisible(false);
            amount6.setEnabled(false);
            amount6.setVisible(false);
            amount7.setEnabled(false);
            amount7.setVisible(false);
            amount8.setEnabled(false);
            amount8.setVisible(false);
            amount9.setEnabled(false);
            amount9.setVisible(false);
            amount10.setEnabled(false);
            amount10.setVisible(false);
            amount11.setEnabled(false);
            amount11.setVisible(false);
            amount12.setEnabled(false);
            amount12.setVisible(false);
            amount13.setEnabled(false);
            amount13.setVisible(false);
            amount14.setEnabled(false);
            amount14.setVisible(false);
            amount15.setEnabled(false);
            amount15.setVisible(false);
            amount16.setEnabled(false);
            amount16.setVisible(false);
            amount17.setEnabled(false);
            amount17.setVisible(false);
            amount18.setEnabled(false);
            amount18.setVisible(false);
            amount19.setEnabled(false);
            amount19.setVisible(false);
            amount20.setEnabled(false);
            amount20.setVisible(false);
         }
      }

      public override void  ButtonBar()
      {
         // Print is added to this page and wired to both the shared mouse listener and this page's
         // own print action. The same button is relabelled Pay/Print when bppr_paid is false.
         Print.setLabel("Print");
         this.add(Print);
         Print.setBackground(Color.lightGray);
         Print.reshape(240, 12, 60, 25);
         Print.addMouseListener(aButtonMouse);
         Print.addActionListener(aStmtPrintAction);
         if (!bppr_paid)
         {
            Print.setLabel("Pay/Print");
         }
      }

      /// <summary>
      /// The rows read and write the lines of the statement the settings name.
      /// </summary>
      public override void  start()
      {
         // setCurStmt must come before base.start, so the base start runs with TaxReturn already
         // set to this statement.
         TaxReturn.setCurStmt(Settings2.getCurStmt());
         base.start();
      }

      /// <summary>
      /// The override has an empty body and does not call the base run, so nothing runs here for
      /// this page.
      /// </summary>
      public override void  run()
      {
      }

      public override void  TaxButton(System.String buttonname)
      {
         // Only a name equal to "remove", in any letter case, is handled. Every other button name
         // is ignored here and not passed on to the base.
         if (buttonname.Equals("remove", StringComparison.OrdinalIgnoreCase))
         {
            this.remove();
         }
      }

      public virtual void  remove()
      {
         System.String totalfield;
         // The statement's own field is cleared in TaxReturn first. Then all 40 on-screen fields
         // are emptied, and only after that is the total field handled.
         TaxReturn.clrField(Settings2.getStmtField());
         totalfield = Settings2.getStmtTotField();
         desc1.setText("");
         desc2.setText("");
         desc3.setText("");
         desc4.setText("");
         desc5.setText("");
         desc6.setText("");
         desc7.setText("");
         desc8.setText("");
         desc9.setText("");
         desc10.setText("");
         desc11.setText("");
         desc12.setText("");
         desc13.setText("");
         desc14.setText("");
         desc15.setText("");
         desc16.setText("");
         desc17.setText("");
         desc18.setText("");
         desc19.setText("");
         desc20.setText("");
         amount10.setText("");
         amount1.setText("");
         amount2.setText("");
         amount3.setText("");
         amount4.setText("");
         amount5.setText("");
         amount6.setText("");
         amount7.setText("");
         amount8.setText("");
         amount9.setText("");
         amount20.setText("");
         amount11.setText("");
         amount12.setText("");
         amount13.setText("");
         amount14.setText("");
         amount15.setText("");
         amount16.setText("");
         amount17.setText("");
         amount18.setText("");
         amount19.setText("");
         // How the total is cleared depends on its prefix. A name starting with rb is set to false
         // through setBoolean, and one starting with s is cleared unchanged. Any other name,
         // except one starting with NONE, resets the Total label and is cleared after dropping a
         // leading plus sign, so "+abc" clears "abc".
         if (totalfield.StartsWith("rb"))
         {
            TaxReturn.setBoolean(totalfield, false);
         }
         else if (totalfield.StartsWith("s"))
         {
            TaxReturn.clrField(totalfield);
         }
         else if (!totalfield.StartsWith("NONE"))
         {
            label2.setText("Total = 0");
            if (totalfield.StartsWith("+"))
            {
               totalfield = totalfield.Substring(1);
               TaxReturn.clrField(totalfield);
            }
            else
            {
               TaxReturn.clrField(totalfield);
            }
         }
         // Leaves the page for the reference URL from Settings2 once the return and the screen are
         // cleared.
         Move(Settings2.getRefURL());
      }

      /// <summary>
      /// Right-aligns an amount in a 12-character string. The value from getLong is padded on the
      /// left with spaces and its last 12 characters are kept, so 1234 gives eight spaces followed
      /// by 1234. Zero returns an empty string rather than a padded one. A value whose text is
      /// longer than 12 characters keeps only its rightmost 12; for example, a 13-digit number
      /// loses its first digit.
      /// </summary>
      public virtual System.String FormatAmount(TextField tf1)
      {
         System.String result = "";
         long jj = getLong(tf1);
         if (jj == 0)
         {
            result = "";
         }
         else
         {
            result = "                    " + jj;
            result = result.Substring(result.Length - 12);
         }
         return result;
      }

      /// <summary>
      /// Creates every component that init later places and names. The print action is built last
      /// and keeps a reference to this page.
      /// </summary>
      public statement()
      {
         desc1 = new TextField();
         amount1 = new TextField();
         desc2 = new TextField();
         amount2 = new TextField();
         desc3 = new TextField();
         amount3 = new TextField();
         desc4 = new TextField();
         amount4 = new TextField();
         desc5 = new TextField();
         amount5 = new TextField();
         desc6 = new TextField();
         amount6 = new TextField();
         desc7 = new TextField();
         amount7 = new TextField();
         desc8 = new TextField();
         amount8 = new TextField();
         desc9 = new TextField();
         amount9 = new TextField();
         desc10 = new TextField();
         amount10 = new TextField();
         desc11 = new TextField();
         amount11 = new TextField();
         desc12 = new TextField();
         amount12 = new TextField();
         desc13 = new TextField();
         amount13 = new TextField();
         desc14 = new TextField();
         amount14 = new TextField();
         desc15 = new TextField();
         amount15 = new TextField();
         desc16 = new TextField();
         amount16 = new TextField();
         desc17 = new TextField();
         amount17 = new TextField();
         desc18 = new TextField();
         amount18 = new TextField();
         desc19 = new TextField();
         amount19 = new TextField();
         desc20 = new TextField();
         amount20 = new TextField();
         button1 = new Button();
         label1 = new Label();
         label2 = new Label();
         label3 = new Label();
         label4 = new Label();
         label5 = new Label();
         label6 = new Label();
         label7 = new Label();
         label8 = new Label();
         label9 = new Label();
         label10 = new Label();
         label11 = new Label();
         label12 = new Label();
         label13 = new Label();
         label14 = new Label();
         label15 = new Label();
         label16 = new Label();
         label17 = new Label();
         label18 = new Label();
         label19 = new Label();
         label20 = new Label();
         label21 = new Label();
         label22 = new Label();
         label23 = new Label();
         label24 = new Label();
         button2 = new Button();
         aStmtPrintAction = new StmtPrintAction(this);
      }


      public partial class StmtPrintAction : java.awt.@event.ActionListener
      {
         /// <summary>
         /// The page this action was built for, set once in the constructor.
         /// </summary>
         [JavaFlags(32770)]
         private statement bk;

         public StmtPrintAction(statement a)
         {
            bk = a;
         }
      }
   }
}
