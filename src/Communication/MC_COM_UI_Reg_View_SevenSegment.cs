/*
 * Shows a register's value as an integer on a seven-segment display that fills the whole control.
 * The constructor builds the display before calling Init. UpdateControl sets the display's
 * background and then defers to the base. UpdateControlValue copies ControlValueDirectAccess into
 * the display. When AutoSignAndSize is set, a completed bind sizes the digits and sign from the
 * register's width.
 */
using System ;
using Iocomp.Instrumentation.Standard ;
using LORBEREX.IDE ;


namespace LORBEREX.Communication
{
   public class MC_COM_UI_Reg_View_SevenSegment : MC_COM_UI_Reg_Base
   {
      private bool mAutoSignAndSize ; 
      private System.ComponentModel.IContainer components ;
      private SevenSegmentInteger sevenSegmentInteger1 ;

      public MC_COM_UI_Reg_View_SevenSegment() : base (false)
      {
         InitializeComponent();
         Init() ; 
      }

      /// <summary>
      /// Hides the base MainControl so callers get the typed display.
      /// </summary>
      public new SevenSegmentInteger  MainControl { get {
           return sevenSegmentInteger1; }}  

      public override void UpdateControl(RegEvent ev = RegEvent.All)
      {
         if (MainControl != null) {  MainControl.BackColor = BackColorUpdate() ; }

         base.UpdateControl(ev) ;
      }


      public override void UpdateControlValue()
      {
          try {
            if (MainControl != null)
            {
                MainControl.Value = new Iocomp.Classes.ValueLong (ControlValueDirectAccess) ;
            }
          } catch (Exception exc) {
            MainForm.ExcInfo (exc) ;
            MC_COM_Tools.MyDebug(exc); 
          }
      }


      public bool AutoSignAndSize { get { return mAutoSignAndSize; } set { mAutoSignAndSize = value; } }

      public bool ShowSign { set { sevenSegmentInteger1.ShowSign= value ; } get { return sevenSegmentInteger1.ShowSign ; } }
      public int   DigitCount { set { sevenSegmentInteger1.DigitCount = value ; } get { return sevenSegmentInteger1.DigitCount ; } }

      public override void Bind_Done_Delegate(bool bind)
      {
         // Runs only on bind, not unbind.
         if (mAutoSignAndSize & bind)  { DigitAndSign_Auto(); }
      }   

      public void DigitAndSign_Auto()
      {
         if (Reg != null)
         {
            // set according to itre size
            int size = sevenSegmentInteger1.DigitCount ;

            // The digit count fits the widest unsigned value: 255 needs 3, 65535 needs 5,
            // 4294967295 needs 10; other widths keep the current count.
            if      (Reg.BitSize == 8)  {  size =  3 ; }
            else if (Reg.BitSize == 16) {  size =  5 ; }
            else if (Reg.BitSize == 32) {  size = 10 ; }

            DigitCount = size ;
            ShowSign   = Reg.Signed ;
         }
      
      }
   

      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null)) {  components.Dispose(); }
         base.Dispose(disposing);
      }

      private void InitializeComponent()
      {
         this.sevenSegmentInteger1 = new SevenSegmentInteger();
         this.SuspendLayout();
         this.sevenSegmentInteger1.LoadingBegin();
         this.sevenSegmentInteger1.DigitCount = 10;
         this.sevenSegmentInteger1.Dock = System.Windows.Forms.DockStyle.Fill;
         this.sevenSegmentInteger1.Location = new System.Drawing.Point(0, 0);
         this.sevenSegmentInteger1.Name = "sevenSegmentInteger1";
         this.sevenSegmentInteger1.Size = new System.Drawing.Size(233, 31);
         this.sevenSegmentInteger1.LoadingEnd();
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(this.sevenSegmentInteger1);
         this.Name = "MC_COM_UI_Reg_View_SevenSegment";
         this.Size = new System.Drawing.Size(233, 31);
         this.ResumeLayout(false);
         this.PerformLayout();
      }
   } // class 


} // namespace
