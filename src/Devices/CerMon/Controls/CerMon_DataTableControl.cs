/*
 * Shows a device's measurement table in a grid and offers toolbar actions for new, open, save, CSV
 * export, a customer property and a print preview. The grid runs in virtual mode and holds no data
 * of its own: its row count is copied from the "CerMonData" table of DeviceData, and
 * CellValueNeeded reads each cell from that table by column name. Printing goes through PDoc1.
 * BeginPrint resets the paging fields, and each PrintPage call then resumes drawing from the row
 * where the previous page stopped. DeviceData must be assigned before DataInsert or any toolbar
 * button is used, because those paths dereference it without a check.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using MiscLib;
using CommunicLib.Devices.CerMon.Data;

namespace CommunicLib.Devices.CerMon.Controls {
  public class CerMon_DataTableControl : UserControl {
    private StringFormat strFormat;
    /// <summary>
    /// Supplies the table, load and save, and the "Customer" property. It is assigned from outside
    /// through DeviceData and never created here.
    /// </summary>
    private CerMon_DeviceData _DeviceData;

    private DataGridView dgv_Data;
    private ToolStrip toolStrip1;
    private ToolStripButton Tsb_New;
    private ToolStripButton Tsb_Open;
    private ToolStripButton Tsb_Save;
    private ToolStripButton Tsb_Print;
    private ToolStripSeparator toolStripSeparator;
    private ToolStripSeparator toolStripSeparator1;
    private ToolStripButton Tsb_Help;
    private Timer tmr_DataRefresh;
    private ToolStripButton Tsb_Properties;
    private ToolStripSeparator toolStripSeparator2;
    private ToolStripButton Tsb_Export2Excel;
    private System.Drawing.Printing.PrintDocument PDoc1;

    public CerMon_DeviceData DeviceData {
      get { return _DeviceData; }
      set { _DeviceData = value; }
    }

    /// <summary>
    /// The argument is not read. The method only resyncs the virtual row count with the table, so
    /// the caller must add the row to the table first. Refresh then makes the grid request the
    /// values of visible cells again.
    /// </summary>
    public void DataInsert(CerMon_MeasureData Data) {
      dgv_Data.RowCount = _DeviceData.DS.Tables["CerMonData"].Rows.Count;
      dgv_Data.Refresh();
    }

    /// <summary>
    /// Paging state shared between PDoc1_BeginPrint and PDoc1_PrintPage. The two lists are indexed
    /// by column position and hold the printed left edge and width of each column, filled on the
    /// first page of a job.
    /// </summary>
    ArrayList arrColumnLefts = new ArrayList();
    ArrayList arrColumnWidths = new ArrayList();
    int iCellHeight = 0;
    int iTotalWidth = 0;
    /// <summary>
    /// Index of the next grid row to print. It persists across PrintPage calls so each page
    /// continues where the last one broke off.
    /// </summary>
    int iRow = 0;

    /// <summary>
    /// bFirstPage limits the column layout calculation to the first page. bNewPage makes the next
    /// printed row draw the page header and column headers first.
    /// </summary>
    bool bFirstPage = false;
    bool bNewPage = false;
    int iHeaderHeight = 0;

    private IContainer components = null;

    /// <summary>
    /// Rebuilds the grid columns from scratch. Each column Name must equal a column of the
    /// "CerMonData" table, because dgv_Data_CellValueNeeded dispatches on it. The format strings
    /// apply to numeric values from the table, e.g. 230.456 under "0.00 V" shows "230.46 V", and
    /// 1.5 under "0.000 kW" shows "1.500 kW".
    /// </summary>
    private void DataGridViewInit() {
      dgv_Data.Rows.Clear();
      dgv_Data.Columns.Clear();

      dgv_Data.Columns.Add("DateTime", "DateTime");
      dgv_Data.Columns["DateTime"].DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
      dgv_Data.Columns["DateTime"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

      dgv_Data.Columns.Add("VoltageL1N", "VoltageL1N");
      dgv_Data.Columns["VoltageL1N"].DefaultCellStyle.Format = "0.00 V";
      dgv_Data.Columns["VoltageL1N"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

      dgv_Data.Columns.Add("VoltageL2N", "VoltageL2N");
      dgv_Data.Columns["VoltageL2N"].DefaultCellStyle.Format = "0.00 V";
      dgv_Data.Columns["VoltageL2N"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

      dgv_Data.Columns.Add("VoltageL3N", "VoltageL3N");
      dgv_Data.Columns["VoltageL3N"].DefaultCellStyle.Format = "0.00 V";
      dgv_Data.Columns["VoltageL3N"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

      dgv_Data.Columns.Add("CurrentL1", "CurrentL1");
      dgv_Data.Columns["CurrentL1"].DefaultCellStyle.Format = "0.000 A";
      dgv_Data.Columns["CurrentL1"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

      dgv_Data.Columns.Add("CurrentL2", "CurrentL2");
      dgv_Data.Columns["CurrentL2"].DefaultCellStyle.Format = "0.000 A";
      dgv_Data.Columns["CurrentL2"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

      dgv_Data.Columns.Add("CurrentL3", "CurrentL3");
      dgv_Data.Columns["CurrentL3"].DefaultCellStyle.Format = "0.000 A";
      dgv_Data.Columns["CurrentL3"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

      dgv_Data.Columns.Add("PowerW", "PowerW");
      dgv_Data.Columns["PowerW"].DefaultCellStyle.Format = "0.000 kW";
      dgv_Data.Columns["PowerW"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

      dgv_Data.Columns.Add("PowerVA", "PowerVA");
      dgv_Data.Columns["PowerVA"].DefaultCellStyle.Format = "0.000 kVA";
      dgv_Data.Columns["PowerVA"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

      dgv_Data.Columns.Add("PowerVAr", "PowerVAr");
      dgv_Data.Columns["PowerVAr"].DefaultCellStyle.Format = "0.000 kVAr";
      dgv_Data.Columns["PowerVAr"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

      dgv_Data.Columns.Add("PF", "PF");
      dgv_Data.Columns["PF"].DefaultCellStyle.Format = "0.0";
      dgv_Data.Columns["PF"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

      dgv_Data.Columns.Add("Pin", "Pin");
      dgv_Data.Columns["Pin"].DefaultCellStyle.Format = "0.00 bar";
      dgv_Data.Columns["Pin"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

      dgv_Data.Columns.Add("Pout", "Pout");
      dgv_Data.Columns["Pout"].DefaultCellStyle.Format = "0.00 bar";
      dgv_Data.Columns["Pout"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

      dgv_Data.Columns.Add("DeltaP", "DeltaP");
      dgv_Data.Columns["DeltaP"].DefaultCellStyle.Format = "0.00 bar";
      dgv_Data.Columns["DeltaP"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

      dgv_Data.Columns.Add("Qout", "Qout");
      dgv_Data.Columns["Qout"].DefaultCellStyle.Format = "0.000 l/min";
      dgv_Data.Columns["Qout"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

      dgv_Data.Columns.Add("Tin", "Tin");
      dgv_Data.Columns["Tin"].DefaultCellStyle.Format = "0.0 °C";
      dgv_Data.Columns["Tin"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

      dgv_Data.Columns.Add("Tce", "Tce");
      dgv_Data.Columns["Tce"].DefaultCellStyle.Format = "0.0 °C";
      dgv_Data.Columns["Tce"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
    }

    /// <summary>
    /// InitializeComponent must run first, since it creates dgv_Data before DataGridViewInit fills
    /// it.
    /// </summary>
    public CerMon_DataTableControl() {
      InitializeComponent();
      DataGridViewInit();
    }

    private void tmr_DataRefresh_Tick(object sender, EventArgs e) {
    }

    /// <summary>
    /// Rebuilding the columns also clears the rows, so the grid shows an empty table after DataNew.
    /// </summary>
    private void Tsb_New_Click(object sender, EventArgs e) {
      DeviceData.DataNew();
      DataGridViewInit();
    }

    /// <summary>
    /// Same resync as DataInsert, done after the table has been reloaded.
    /// </summary>
    private void Tsb_Open_Click(object sender, EventArgs e) {
      DeviceData.DataLoad();
      dgv_Data.RowCount = _DeviceData.DS.Tables["CerMonData"].Rows.Count;
      dgv_Data.Refresh();
    }

    private void Tsb_Save_Click(object sender, EventArgs e) {
      DeviceData.DataSave();
    }

    private void Tsb_Print_Click(object sender, EventArgs e) {
      Print();
    }

    /// <summary>
    /// The dialog result is not checked: a cancelled dialog leaves FileName empty, and then nothing
    /// is written. Values are written with ToString, not with the grid's display formats, and no
    /// header row is written.
    /// </summary>
    private void Tsb_Export2Excel_Click(object sender, EventArgs e) {
      SaveFileDialog f = new SaveFileDialog();
      f.Filter = "CSV|*.csv";
      f.Title = "Save an CSV File";
      f.ShowDialog();

      if (f.FileName != "") {
        StringBuilder sList = new StringBuilder();
        foreach (DataRow row in _DeviceData.DS.Tables["CerMonData"].Rows) {
          foreach (object o in row.ItemArray) {
            sList.Append(o.ToString() + ";");
          }
          // Swaps the row's trailing ";" for a line break. For example, the items 1.2 and 3.4 give
          // "1.2;3.4;", which becomes "1.2;3.4" plus a newline.
          sList.Replace(";", Environment.NewLine, sList.Length - 1, 1);
        }
        try {
          System.IO.File.WriteAllText(f.FileName, sList.ToString(), Encoding.UTF8);
        } catch (Exception ex) {
          MessageBox.Show("Write Error\n" + "Ex=" + ex.Message);
        }
      }
    }

    /// <summary>
    /// Edits the "Customer" property, which PrintPage also prints above each page. The value is
    /// written back only when the dialog returns OK, and the form is disposed either way.
    /// </summary>
    private void Tsb_Properties_Click(object sender, EventArgs e) {
      CommunicLib.Devices.CerMon.Forms.DataPropertiesForm f = 
        new CommunicLib.Devices.CerMon.Forms.DataPropertiesForm();
      f.CustomerName = DeviceData.PropertiesGet("Customer");
      if (f.ShowDialog(this) == DialogResult.OK) {
        _DeviceData.PropertiesSet("Customer", f.CustomerName);
      }
      f.Dispose();
    }

    /// <summary>
    /// Opens a preview of PDoc1 at half the control's size, at the control's Left/Top. The preview
    /// raises BeginPrint and PrintPage to render the pages.
    /// </summary>
    private void Print() {
      PrintPreviewDialog pd = new PrintPreviewDialog();
      pd.ClientSize = new Size(this.Width / 2, this.Height / 2);
      pd.Location = new Point(this.Left, this.Top);
      pd.MinimumSize = new Size(375, 250);
      pd.UseAntiAlias = true;
      pd.Document = PDoc1;
      pd.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      pd.ShowDialog(this);
    }

    /// <summary>
    /// Runs at the start of each print job, so every preview or printout starts again at row 0 with
    /// a fresh column layout. iTotalWidth is the sum of the on-screen column widths and is used to
    /// scale them to the page.
    /// </summary>
    private void PDoc1_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
      try {
        strFormat = new StringFormat();
        strFormat.Alignment = StringAlignment.Near;
        strFormat.LineAlignment = StringAlignment.Center;
        strFormat.Trimming = StringTrimming.EllipsisCharacter;

        arrColumnLefts.Clear();
        arrColumnWidths.Clear();
        iCellHeight = 0;
        iRow = 0;
        bFirstPage = true;
        bNewPage = true;

        // Calculating Total Widths
        iTotalWidth = 0;
        foreach (DataGridViewColumn dgvGridCol in dgv_Data.Columns) {
	    iTotalWidth += dgvGridCol.Width;
        }
      } catch (Exception ex) {
        MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    private void PDoc1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e) {
      try	{
        int iLeftMargin = e.MarginBounds.Left;
        int iTopMargin = e.MarginBounds.Top;
        bool bMorePagesToPrint = false;
        int iTmpWidth = 0;

        // This 7-pixel font is used for the column headers and the cell text. The bold page header
        // lines use a bold copy of it.
        Font headerFont = new Font("Arial", 7, GraphicsUnit.Pixel);

	//For the first page to print set the cell width and header height
        if (bFirstPage) {
          foreach (DataGridViewColumn GridCol in dgv_Data.Columns) {
              // The expression reduces to GridCol.Width * MarginBounds.Width / iTotalWidth,
              // rounded down, so the columns are scaled to fill the margin width. For example, a
              // 100 px column in a 1000 px grid on a 650-unit margin gets a printed width of 65.
              iTmpWidth = (int)(Math.Floor((double)GridCol.Width /
                           (double)iTotalWidth * (double)iTotalWidth * ((double)e.MarginBounds.Width / (double)iTotalWidth)));
              // This is reassigned for every column, so after the loop it holds the value measured
              // for the last column.
              iHeaderHeight = (int)(e.Graphics.MeasureString(GridCol.HeaderText,
                              headerFont, iTmpWidth).Height) + 11;

              //Save left position and width of columns
              arrColumnLefts.Add(iLeftMargin);
              arrColumnWidths.Add(iTmpWidth);
              // Columns are laid side by side from the left margin. With widths 65 and 40 and a
              // margin at 100, the left edges are 100 and 165.
              iLeftMargin += iTmpWidth;
          }
        }
        //Loop till all the grid rows not get printed
        while (iRow <= dgv_Data.Rows.Count - 1) {
          // Rows are taken from iRow onward. The loop stops at the end of the grid or at the
          // bottom of the page.
          DataGridViewRow GridRow = dgv_Data.Rows[iRow];
          //Set the cell height
          iCellHeight = GridRow.Height + 5;
          int iCount = 0;
          //Check whether the current page settings allow more rows to print
          if (iTopMargin + iCellHeight >= e.MarginBounds.Height + e.MarginBounds.Top) {
            bNewPage = true;
            bFirstPage = false;
            bMorePagesToPrint = true;
            break;
          } else {
            if (bNewPage) {
	      // Prints the customer name above the top margin, raised by its own measured height plus
	      // 13.
	      e.Graphics.DrawString(_DeviceData.PropertiesGet("Customer"), 
		    new Font(headerFont, FontStyle.Bold), Brushes.Black, e.MarginBounds.Left, 
		    e.MarginBounds.Top - e.Graphics.MeasureString(_DeviceData.PropertiesGet("Customer"), 
		  	new Font(headerFont, FontStyle.Bold), e.MarginBounds.Width).Height - 13);
              
	      // The date and time of printing, not of the data. It is right-aligned by subtracting its
	      // measured width from the margin width, and placed at the same height as the customer
	      // line.
	      String strDate = DateTime.Now.ToLongDateString() + " " + DateTime.Now.ToShortTimeString();
              e.Graphics.DrawString(strDate, new Font(headerFont, FontStyle.Bold), Brushes.Black,
			  e.MarginBounds.Left + (e.MarginBounds.Width - e.Graphics.MeasureString(strDate,
				  new Font(headerFont, FontStyle.Bold), 
				  e.MarginBounds.Width).Width), e.MarginBounds.Top - 
	  		  e.Graphics.MeasureString(_DeviceData.PropertiesGet("Customer"),
	  		    new Font(new Font(headerFont, FontStyle.Bold), 
	  		      FontStyle.Bold), e.MarginBounds.Width).Height - 13);

              //Draw Columns
              iTopMargin = e.MarginBounds.Top;
              // Draws one header cell per column, with a gray fill, a black border and the header
              // text, at the positions saved on the first page.
              foreach (DataGridViewColumn GridCol in dgv_Data.Columns) {
                  e.Graphics.FillRectangle(new SolidBrush(Color.LightGray), 
                                          new Rectangle((int)arrColumnLefts[iCount], iTopMargin,
                      (int)arrColumnWidths[iCount], iHeaderHeight));

                  e.Graphics.DrawRectangle(Pens.Black, 
                                          new Rectangle((int)arrColumnLefts[iCount], iTopMargin,
                      (int)arrColumnWidths[iCount], iHeaderHeight));

                  e.Graphics.DrawString(GridCol.HeaderText, headerFont,
                      new SolidBrush(GridCol.InheritedStyle.ForeColor),
                      new RectangleF((int)arrColumnLefts[iCount], iTopMargin, (int)arrColumnWidths[iCount],
                          iHeaderHeight), strFormat);
                  iCount++;
              }
              bNewPage = false;
              // Data rows start directly below the header row.
              iTopMargin += iHeaderHeight;
            }
            iCount = 0;

            //Draw Columns Contents
            foreach (DataGridViewCell Cel in GridRow.Cells) {
                // Reading Value makes the virtual grid raise CellValueNeeded. Empty cells still
                // get a border, and FormattedValue applies the column format.
                if (Cel.Value != null) {
                  e.Graphics.DrawString(Cel.FormattedValue.ToString(), headerFont,
                      new SolidBrush(Cel.InheritedStyle.ForeColor),
                      new RectangleF((int)arrColumnLefts[iCount], (float)iTopMargin,
                          (int)arrColumnWidths[iCount], (float)iCellHeight), strFormat);
                }
                //Drawing Cells Borders
                e.Graphics.DrawRectangle(Pens.Black, new Rectangle((int)arrColumnLefts[iCount],
                    iTopMargin, (int)arrColumnWidths[iCount], iCellHeight));
                iCount++;
            }
          }
          // Advances the row and moves down by its height plus 5, which was set in iCellHeight.
          iRow++;
          iTopMargin += iCellHeight;
        }

        //If more lines exist, print another page.
        if (bMorePagesToPrint)
          e.HasMorePages = true;
        else
          e.HasMorePages = false;
      } catch (Exception ex) {
        MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Supplies cell values for the virtual grid. A row index beyond the table leaves the value
    /// unset. Each case copies the table column that has the same name as the grid column, and a
    /// grid column with no matching case stays null.
    /// </summary>
    private void dgv_Data_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e) {
      if (e.RowIndex >= _DeviceData.DS.Tables["CerMonData"].Rows.Count) return;
      DataRow _dataRow = _DeviceData.DS.Tables["CerMonData"].Rows[e.RowIndex];

      switch (dgv_Data.Columns[e.ColumnIndex].Name) {
        case "DateTime":
          e.Value = _dataRow["DateTime"];
          break;
        case "VoltageL1N":
          e.Value = _dataRow["VoltageL1N"];
          break;
        case "VoltageL2N":
          e.Value = _dataRow["VoltageL2N"];
          break;
        case "VoltageL3N":
          e.Value = _dataRow["VoltageL3N"];
          break;
        case "CurrentL1":
          e.Value = _dataRow["CurrentL1"];
          break;
        case "CurrentL2":
          e.Value = _dataRow["CurrentL2"];
          break;
        case "CurrentL3":
          e.Value = _dataRow["CurrentL3"];
          break;
        case "PowerW":
          e.Value = _dataRow["PowerW"];
          break;
        case "PowerVA":
          e.Value = _dataRow["PowerVA"];
          break;
        case "PowerVAr":
          e.Value = _dataRow["PowerVAr"];
          break;
        case "PF":
          e.Value = _dataRow["PF"];
          break;
        case "Pin":
          e.Value = _dataRow["Pin"];
          break;
        case "Pout":
          e.Value = _dataRow["Pout"];
          break;
        case "DeltaP":
          e.Value = _dataRow["DeltaP"];
          break;
        case "Qout":
          e.Value = _dataRow["Qout"];
          break;
        case "Tin":
          e.Value = _dataRow["Tin"];
          break;
        case "Tce":
          e.Value = _dataRow["Tce"];
          break;
      }
    }

    private void dgv_Data_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
    }

    protected override void Dispose(bool disposing) {
      if (disposing && components != null) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Sets up the grid as read-only, virtual and without user-added rows, and wires its
    /// CellValueNeeded and CellFormatting events. It also wires the toolbar clicks (Help is
    /// disabled and has no handler), the 1000 ms refresh timer, and PDoc1's BeginPrint and
    /// PrintPage events.
    /// </summary>
    private void InitializeComponent() {
      components = new Container();
      ComponentResourceManager resources = new ComponentResourceManager(typeof(CerMon_DataTableControl));
      dgv_Data = new DataGridView();
      toolStrip1 = new ToolStrip();
      Tsb_New = new ToolStripButton();
      Tsb_Open = new ToolStripButton();
      Tsb_Save = new ToolStripButton();
      Tsb_Print = new ToolStripButton();
      toolStripSeparator = new ToolStripSeparator();
      Tsb_Export2Excel = new ToolStripButton();
      Tsb_Help = new ToolStripButton();
      Tsb_Properties = new ToolStripButton();
      toolStripSeparator2 = new ToolStripSeparator();
      toolStripSeparator1 = new ToolStripSeparator();
      tmr_DataRefresh = new Timer(components);
      PDoc1 = new System.Drawing.Printing.PrintDocument();
      ((ISupportInitialize)dgv_Data).BeginInit();
      toolStrip1.SuspendLayout();
      this.SuspendLayout();
      // 
      // dgv_Data
      // 
      dgv_Data.AllowUserToAddRows = false;
      dgv_Data.AllowUserToDeleteRows = false;
      dgv_Data.AllowUserToResizeColumns = false;
      dgv_Data.AllowUserToResizeRows = false;
      dgv_Data.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      dgv_Data.EditMode = DataGridViewEditMode.EditProgrammatically;
      dgv_Data.Location = new Point(3, 28);
      dgv_Data.Name = "dgv_Data";
      dgv_Data.ReadOnly = true;
      dgv_Data.Size = new Size(499, 282);
      dgv_Data.TabIndex = 0;
      dgv_Data.VirtualMode = true;
      dgv_Data.CellFormatting += new DataGridViewCellFormattingEventHandler(dgv_Data_CellFormatting);
      dgv_Data.CellValueNeeded += new DataGridViewCellValueEventHandler(dgv_Data_CellValueNeeded);
      // 
      // toolStrip1
      // 
      toolStrip1.Items.AddRange(new ToolStripItem[] {
        Tsb_New, Tsb_Open, Tsb_Save, Tsb_Print, toolStripSeparator,
        Tsb_Export2Excel, Tsb_Help, Tsb_Properties, toolStripSeparator2, toolStripSeparator1 });
      toolStrip1.Location = new Point(0, 0);
      toolStrip1.Name = "toolStrip1";
      toolStrip1.Size = new Size(505, 25);
      toolStrip1.TabIndex = 1;
      toolStrip1.Text = "toolStrip1";
      // 
      // Tsb_New
      // 
      Tsb_New.DisplayStyle = ToolStripItemDisplayStyle.Image;
      Tsb_New.Image = (Image)resources.GetObject("Tsb_New.Image");
      Tsb_New.ImageTransparentColor = Color.Magenta;
      Tsb_New.Name = "Tsb_New";
      Tsb_New.Size = new Size(23, 22);
      Tsb_New.Text = "&New";
      Tsb_New.Click += new EventHandler(Tsb_New_Click);
      // 
      // Tsb_Open
      // 
      Tsb_Open.DisplayStyle = ToolStripItemDisplayStyle.Image;
      Tsb_Open.Image = (Image)resources.GetObject("Tsb_Open.Image");
      Tsb_Open.ImageTransparentColor = Color.Magenta;
      Tsb_Open.Name = "Tsb_Open";
      Tsb_Open.Size = new Size(23, 22);
      Tsb_Open.Text = "&Open";
      Tsb_Open.Click += new EventHandler(Tsb_Open_Click);
      // 
      // Tsb_Save
      // 
      Tsb_Save.DisplayStyle = ToolStripItemDisplayStyle.Image;
      Tsb_Save.Image = (Image)resources.GetObject("Tsb_Save.Image");
      Tsb_Save.ImageTransparentColor = Color.Magenta;
      Tsb_Save.Name = "Tsb_Save";
      Tsb_Save.Size = new Size(23, 22);
      Tsb_Save.Text = "&Save";
      Tsb_Save.Click += new EventHandler(Tsb_Save_Click);
      // 
      // Tsb_Print
      // 
      Tsb_Print.DisplayStyle = ToolStripItemDisplayStyle.Image;
      Tsb_Print.Image = (Image)resources.GetObject("Tsb_Print.Image");
      Tsb_Print.ImageTransparentColor = Color.Magenta;
      Tsb_Print.Name = "Tsb_Print";
      Tsb_Print.Size = new Size(23, 22);
      Tsb_Print.Text = "&Print";
      Tsb_Print.Click += new EventHandler(Tsb_Print_Click);
      // 
      // toolStripSeparator
      // 
      toolStripSeparator.Name = "toolStripSeparator";
      toolStripSeparator.Size = new Size(6, 25);
      // 
      // Tsb_Export2Excel
      // 
      Tsb_Export2Excel.DisplayStyle = ToolStripItemDisplayStyle.Image;
      Tsb_Export2Excel.Image = (Image)resources.GetObject("Tsb_Export2Excel.Image");
      Tsb_Export2Excel.ImageTransparentColor = Color.Magenta;
      Tsb_Export2Excel.Name = "Tsb_Export2Excel";
      Tsb_Export2Excel.Size = new Size(23, 22);
      Tsb_Export2Excel.Text = "Export to Excel";
      Tsb_Export2Excel.Click += new EventHandler(Tsb_Export2Excel_Click);
      // 
      // Tsb_Help
      // 
      Tsb_Help.DisplayStyle = ToolStripItemDisplayStyle.Image;
      Tsb_Help.Enabled = false;
      Tsb_Help.Image = (Image)resources.GetObject("Tsb_Help.Image");
      Tsb_Help.ImageTransparentColor = Color.Magenta;
      Tsb_Help.Name = "Tsb_Help";
      Tsb_Help.Size = new Size(23, 22);
      Tsb_Help.Text = "He&lp";
      // 
      // Tsb_Properties
      // 
      Tsb_Properties.DisplayStyle = ToolStripItemDisplayStyle.Image;
      Tsb_Properties.Image = (Image)resources.GetObject("Tsb_Properties.Image");
      Tsb_Properties.ImageTransparentColor = Color.Magenta;
      Tsb_Properties.Name = "Tsb_Properties";
      Tsb_Properties.Size = new Size(23, 22);
      Tsb_Properties.Text = "Properties";
      Tsb_Properties.Click += new EventHandler(Tsb_Properties_Click);
      // 
      // toolStripSeparator2
      // 
      toolStripSeparator2.Name = "toolStripSeparator2";
      toolStripSeparator2.Size = new Size(6, 25);
      // 
      // toolStripSeparator1
      // 
      toolStripSeparator1.Name = "toolStripSeparator1";
      toolStripSeparator1.Size = new Size(6, 25);
      // 
      // tmr_DataRefresh
      // 
      tmr_DataRefresh.Enabled = true;
      tmr_DataRefresh.Interval = 1000;
      tmr_DataRefresh.Tick += new EventHandler(tmr_DataRefresh_Tick);
      // 
      // PDoc1
      // 
      PDoc1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(PDoc1_BeginPrint);
      PDoc1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(PDoc1_PrintPage);
      // 
      // CerMon_DataTableControl
      // 
      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Controls.Add(toolStrip1);
      this.Controls.Add(dgv_Data);
      this.Name = "CerMon_DataTableControl";
      this.Size = new Size(505, 313);
      ((ISupportInitialize)dgv_Data).EndInit();
      toolStrip1.ResumeLayout(false);
      toolStrip1.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
