/*
 * Dialog for picking which partitions of the current object go into the report. The constructor
 * empties the shared TPrint.lPartition and lists each partition of FormIso.tObject as a checkable
 * item, and each check change rebuilds TPrint.lPartition from the checked items. With no
 * partitions, only a notice is shown.
 */
namespace Iso
{
  using System;
  using System.Drawing;
  using System.ComponentModel;
  using System.Windows.Forms;

  /// <summary>
  /// Formatka służąca do definiowania raportu, podczas drukowania objektu (natychmiastwego lub
  /// składającego się z więcej niż jednej przegrody
  /// </summary>

  public class FormReport : System.Windows.Forms.Form
  {
    private System.Windows.Forms.Button buttonOk;
    private System.Windows.Forms.Label labelPartition;
    private System.Windows.Forms.Label labelNoPartitions;
    private UserControlObjectReport userControlObjectReport;
    private System.Windows.Forms.ListView listViewPartition;
    private System.ComponentModel.Container components = null;

    public FormReport ()
    {
      InitializeComponent ();

      //wyczyść zawartość tablicy i wypełnij listę przegród
      TPrint.lPartition.Clear ();
      System.Windows.Forms.ListViewItem tListViewItem;
      foreach (TPartition tPartition in FormIso.tObject.lPartitions)
      {
        tListViewItem = listViewPartition.Items.Add (tPartition.sName);
        // The Tag keeps the partition itself, so the check handler can put it into
        // TPrint.lPartition without searching by name.
        tListViewItem.Tag = tPartition;
      }

      if (FormIso.tObject.lPartitions.Count == 0)
      {
        listViewPartition.Visible = false;
        labelPartition.Visible = false;
        userControlObjectReport.Visible = false;

        labelNoPartitions.Visible = true;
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
      System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormReport));
      this.buttonOk = new System.Windows.Forms.Button();
      this.labelPartition = new System.Windows.Forms.Label();
      this.labelNoPartitions = new System.Windows.Forms.Label();
      this.userControlObjectReport = new Iso.UserControlObjectReport();
      this.listViewPartition = new System.Windows.Forms.ListView();
      this.SuspendLayout();
      // 
      // buttonOk
      // 
      this.buttonOk.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
      this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.buttonOk.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.buttonOk.Location = new System.Drawing.Point(568, 496);
      this.buttonOk.Name = "buttonOk";
      this.buttonOk.Size = new System.Drawing.Size(136, 23);
      this.buttonOk.TabIndex = 1;
      this.buttonOk.Text = "OK";
      // 
      // labelPartition
      // 
      this.labelPartition.Anchor = System.Windows.Forms.AnchorStyles.Top;
      this.labelPartition.Location = new System.Drawing.Point(112, 8);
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
      this.labelNoPartitions.Size = new System.Drawing.Size(696, 480);
      this.labelNoPartitions.TabIndex = 5;
      this.labelNoPartitions.Text = "Brak zdefiniowanych przegród";
      this.labelNoPartitions.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.labelNoPartitions.Visible = false;
      // 
      // userControlObjectReport
      // 
      this.userControlObjectReport.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right));
      this.userControlObjectReport.Location = new System.Drawing.Point(8, 80);
      this.userControlObjectReport.Name = "userControlObjectReport";
      this.userControlObjectReport.Size = new System.Drawing.Size(696, 408);
      this.userControlObjectReport.TabIndex = 6;
      // 
      // listViewPartition
      // 
      this.listViewPartition.CheckBoxes = true;
      this.listViewPartition.Location = new System.Drawing.Point(232, 8);
      this.listViewPartition.Name = "listViewPartition";
      this.listViewPartition.Size = new System.Drawing.Size(280, 80);
      this.listViewPartition.TabIndex = 8;
      this.listViewPartition.View = System.Windows.Forms.View.List;
      this.listViewPartition.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.listViewPartition_ItemCheck);
      // 
      // FormReport
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
      this.ClientSize = new System.Drawing.Size(714, 530);
      this.ControlBox = false;
      this.Controls.Add(this.listViewPartition);
      this.Controls.Add(this.userControlObjectReport);
      this.Controls.Add(this.labelPartition);
      this.Controls.Add(this.buttonOk);
      this.Controls.Add(this.labelNoPartitions);
      this.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "FormReport";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Wyniki obliczeń dla przegród";
      this.ResumeLayout(false);
    }
    #endregion

    private void listViewPartition_ItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e)
    {
      // The list is rebuilt from scratch on every change, so its order follows the list view, not
      // the order of clicks.
      TPrint.lPartition.Clear ();
      foreach (ListViewItem tListViewItem in listViewPartition.Items)
        if (tListViewItem.Index == e.Index)
        {
          // ItemCheck fires before the item's Checked property changes, so the toggled item's new
          // state must come from e.NewValue.
          if (e.NewValue == System.Windows.Forms.CheckState.Checked)
            TPrint.lPartition.Add ((TPartition) tListViewItem.Tag);
        }
        else if (tListViewItem.Checked)
          TPrint.lPartition.Add ((TPartition) tListViewItem.Tag);
    }
  }
}
