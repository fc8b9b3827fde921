/*
 * Shows the calculation results for one partition of FormIso.tObject, picked from a drop-down
 * list. The constructor fills the list with partition names in list order. With no partitions it
 * hides the picker and the result control and shows a notice instead. Otherwise it selects an
 * index, which runs comboBoxPartition_SelectedIndexChanged. That handler looks the partition up by
 * the same index, passes it to UpdateReport and calls the control's two invalidation methods. The
 * form reads FormIso.tObject and FormIso.tPartitionSel but never assigns them.
 */
namespace Iso
{
  using System;
  using System.Drawing;
  using System.ComponentModel;
  using System.Windows.Forms;

  /// <summary>
  /// Wyniki obliczeń jednej, wybranej z listy przegrody obiektu
  /// </summary>

  public class FormCalculations : System.Windows.Forms.Form
  {
    private System.Windows.Forms.Button buttonOk;
    private System.Windows.Forms.Label labelPartition;
    private System.Windows.Forms.Label labelNoPartitions;
    private UserControlObjectCalculation userControlObjectCalculation;
    private System.Windows.Forms.ComboBox comboBoxPartition;
    private System.ComponentModel.Container components = null;

    public FormCalculations ()
    {
      InitializeComponent ();

      foreach (TPartition tPartition in FormIso.tObject.lPartitions)
        comboBoxPartition.Items.Add (tPartition.sName);

      if (FormIso.tObject.lPartitions.Count == 0)
      {
        comboBoxPartition.Visible = false;
        labelPartition.Visible = false;
        userControlObjectCalculation.Visible = false;

        labelNoPartitions.Visible = true;
      }
      else
      {
        // The partition selected in the object view is shown first, else the first one.
        int iIndex = FormIso.tObject.lPartitions.IndexOf (FormIso.tPartitionSel);
        // The handler is wired in InitializeComponent, so setting SelectedIndex here already fills
        // the report. For example, with three partitions and tPartitionSel not among them, IndexOf
        // gives -1 and partition 0 is shown.
        comboBoxPartition.SelectedIndex = (iIndex == -1) ? 0 : iIndex;
      }
    }

    protected override void Dispose (bool disposing)
    {
      if (disposing && components != null)
        components.Dispose ();
      base.Dispose (disposing);
    }

    #region Windows Form Designer generated code
    private void InitializeComponent()
    {
      this.buttonOk = new System.Windows.Forms.Button();
      this.labelPartition = new System.Windows.Forms.Label();
      this.labelNoPartitions = new System.Windows.Forms.Label();
      this.userControlObjectCalculation = new Iso.UserControlObjectCalculation();
      this.comboBoxPartition = new System.Windows.Forms.ComboBox();
      this.SuspendLayout();
      // 
      // buttonOk
      // 
      this.buttonOk.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
      this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.buttonOk.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.buttonOk.Location = new System.Drawing.Point(616, 472);
      this.buttonOk.Name = "buttonOk";
      this.buttonOk.Size = new System.Drawing.Size(136, 23);
      this.buttonOk.TabIndex = 1;
      this.buttonOk.Text = "OK";
      // 
      // labelPartition
      // 
      this.labelPartition.Anchor = System.Windows.Forms.AnchorStyles.Top;
      this.labelPartition.Location = new System.Drawing.Point(136, 8);
      this.labelPartition.Name = "labelPartition";
      this.labelPartition.Size = new System.Drawing.Size(112, 23);
      this.labelPartition.TabIndex = 4;
      this.labelPartition.Text = "Przegroda:";
      this.labelPartition.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // labelNoPartitions
      // 
      this.labelNoPartitions.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
      this.labelNoPartitions.Location = new System.Drawing.Point(8, 8);
      this.labelNoPartitions.Name = "labelNoPartitions";
      this.labelNoPartitions.Size = new System.Drawing.Size(744, 456);
      this.labelNoPartitions.TabIndex = 5;
      this.labelNoPartitions.Text = "Brak zdefiniowanych przegród";
      this.labelNoPartitions.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.labelNoPartitions.Visible = false;
      // 
      // userControlObjectCalculation
      // 
      this.userControlObjectCalculation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right));
      this.userControlObjectCalculation.Location = new System.Drawing.Point(8, 40);
      this.userControlObjectCalculation.Name = "userControlObjectCalculation";
      this.userControlObjectCalculation.Size = new System.Drawing.Size(744, 416);
      this.userControlObjectCalculation.TabIndex = 6;
      // 
      // comboBoxPartition
      // 
      this.comboBoxPartition.Anchor = System.Windows.Forms.AnchorStyles.Top;
      this.comboBoxPartition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxPartition.Location = new System.Drawing.Point(256, 8);
      this.comboBoxPartition.Name = "comboBoxPartition";
      this.comboBoxPartition.Size = new System.Drawing.Size(280, 21);
      this.comboBoxPartition.TabIndex = 0;
      this.comboBoxPartition.SelectedIndexChanged += new System.EventHandler(this.comboBoxPartition_SelectedIndexChanged);
      // 
      // FormCalculations
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
      this.ControlBox = false;
      this.Controls.Add(this.comboBoxPartition);
      this.Controls.Add(this.userControlObjectCalculation);
      this.Controls.Add(this.labelPartition);
      this.Controls.Add(this.buttonOk);
      this.Controls.Add(this.labelNoPartitions);
      this.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.Name = "FormCalculations";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Wyniki obliczeń";
      // Set after the border and the caption, so that Mono keeps the client size.
      this.ClientSize = new System.Drawing.Size(760, 504);
      this.ResumeLayout(false);
    }
    #endregion

    private void comboBoxPartition_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      // The list holds the object's partitions in order, so the index picks the partition.
      userControlObjectCalculation.UpdateReport ((TPartition) FormIso.tObject.lPartitions[comboBoxPartition.SelectedIndex]);
      // Both invalidation calls follow UpdateReport, so they act on the newly chosen partition.
      userControlObjectCalculation.InvalidateFrsi ();
      userControlObjectCalculation.InvalidateCondensation ();
    }
  }
}
