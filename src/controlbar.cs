/*
 * A toolbar for record-entry screens that turns button clicks into public events and keeps its
 * buttons in one of two modes. In browse mode New, Edit, Delete, Refresh, the navigation buttons,
 * Send and Close are enabled while Save and Cancel are off; editing mode reverses that and
 * disables the attached grid. New and Edit switch to editing only when a handler is subscribed.
 * Cancel and SaveOk switch back, while Save leaves the mode as it is, so the host calls SaveOk
 * once saving succeeds. The isappend flag records whether the current edit is a new record, and
 * the visibility properties let each screen hide the buttons it does not use.
 */
using VELLAVO;
using VELLAVO.Class;
using System;
using System.Windows.Forms;


namespace VELLAVO.Class
{
  public partial class controlbar : UserControl
  {

	/// <summary>
	/// Each event is raised by its button's click handler. With no subscriber the click is ignored
	/// entirely, including the mode change that New, Edit and Cancel would otherwise make.
	/// </summary>
	public event System.EventHandler OnRefresh;
	public event System.EventHandler OnAppend;
	public event System.EventHandler OnEdit;
	public event System.EventHandler OnSave;
	public event System.EventHandler OnCancel;
	public event System.EventHandler OnDelete;
	public event System.EventHandler OnFirst;	
	public event System.EventHandler OnPrevious;
	public event System.EventHandler OnNext;
	public event System.EventHandler OnLast;	                
	public event System.EventHandler OnSend;                
	public event System.EventHandler OnClose;
	public event System.EventHandler OnDetect;
	public event System.EventHandler OnOpen;
	public event System.EventHandler OnSetting;
	/// <summary>
	/// Raised only when Return is pressed in the search text box; other keys are not forwarded.
	/// </summary>
	public event KeyEventHandler OnMyKeyDown;
    public event System.EventHandler OnSaveAs;

	/// <summary>
	/// Write-only. The grid set here is disabled while editing and re-enabled on Cancel, SaveOk and
	/// Load; leaving it null skips those steps.
	/// </summary>
	public gridcontrol GridControl
	{
		set { fgridcontrl = value; }
	}

	/// <summary>
	/// Set true by New and SetEditStatus. Edit, Cancel, SaveOk and the Refresh, Delete, navigation,
	/// Send and Open clicks set it false, the latter only when their event has a subscriber.
	/// </summary>
	private bool isappend = false;
	private gridcontrol fgridcontrl = null;
	
	/// <summary>
	/// Index into the designer's field list: 0 for "PLU No.", 1 for "Name", and -1 while nothing is
	/// selected. It starts at -1 because the combo's Tag of "0" selects no item.
	/// </summary>
	public int SearchenFieldValue
	{
	  get { return searchentrycbx1.SelectedIndex; }
	}
	
	public string SearchenTextBoxValue
	{
	  get	{ return searchentryedt1.Text; }
	}

    public bool VisibleSaveAs
    {
    get { return SaveAsBtn.Visible;}
    set { SaveAsBtn.Visible = value; }
    }
	
	/// <summary>
	/// The getter reads only the separator, so it agrees with the other three items only while all
	/// four are set through this property.
	/// </summary>
	public bool VisibleSearch
	{
	  get { return searchentry1.Visible; }
	  set { 
		    searchentry1.Visible = value;
		    searchentrycbx1.Visible = value;
			searchentryedt1.Visible = value;
			searchentrylbl1.Visible = value;
				
	      }
		
		
	}
	
	public bool IsSetting
	{
	  set { settingbtn.Visible = value;}
	}
		
	public bool IsAppend
	{ get { return isappend; } }
	
	/// <summary>
	/// The Detect button and its separator are shown or hidden together; the getter reads the
	/// separator.
	/// </summary>
	public bool IsDetect
	{
	  get { return toolStripSeparator5.Visible;}
	  set { toolStripSeparator5.Visible = value;
	        detectbutton.Visible = value;
	  		}
	  
	}
	
	
	public bool Separator1
	{
		get { return toolStripSeparator1.Visible; }
		set { toolStripSeparator1.Visible = value; }
	}
	
	public bool Separator3
	{
		get { return toolStripSeparator3.Visible; }
		set { toolStripSeparator3.Visible = value; }
	}
	
	public bool Separator4
	{
		get { return toolStripSeparator4.Visible; }
		set { toolStripSeparator4.Visible = value; }
	}
	
	public bool SendVisible
	{
		get {return sendbtn.Visible;}
		set {sendbtn.Visible = value;}
	}

	public bool LastVisible
	{
		get { return lastbtn.Visible; }
		set { lastbtn.Visible = value; }
	}
	
	public bool NextVisible
	{
		get { return nextbtn.Visible; }
		set { nextbtn.Visible = value; }
	}
	
	public bool PreviousVisible
	{
		get { return previousbtn.Visible; }
		set { previousbtn.Visible = value; }
	}
	
	public bool FirstVisible
	{
		get { return firstbtn.Visible; }
		set { firstbtn.Visible = value; }
	}
	
	public bool DeleteVisible
	{
		get { return deletebtn.Visible; }
		set { deletebtn.Visible = value; }
	}
	
	public bool CancelVisible
	{
		get { return Cancelbtn.Visible; }
		set { Cancelbtn.Visible = value;}
	}
	
	public bool SaveVisible
	{
		get { return savebtn.Visible; }
		set { savebtn.Visible = value; }
	}
	
	public bool RefreshVisible
	{
		get { return refreshbtn.Visible; }
		set { refreshbtn.Visible = value; }
	}
	
	public bool AppendVisible
	{
		get { return newbtn.Visible; }
		set { newbtn.Visible = value; }
	}
	
	public bool EditVisible
	{
		get { return editbtn.Visible; }
		set { editbtn.Visible = value; }
	}
	
	public bool OpenVisible
	{
		get { return openBtn.Visible; }
		set { openBtn.Visible=value;}
	}
	
	/// <summary>
	/// Starts in browse mode: Save and Cancel are disabled and the other buttons enabled. Open is
	/// hidden here, in addition to the Detect, Setting, Save As and search items the designer
	/// hides.
	/// </summary>
	public controlbar()
	{
		InitializeComponent();
		
		newbtn.Enabled = true;
		editbtn.Enabled = true;
		savebtn.Enabled = false;
		deletebtn.Enabled = true;
		Cancelbtn.Enabled = false;
		refreshbtn.Enabled = true;
		firstbtn.Enabled = true;
		nextbtn.Enabled = true;
		previousbtn.Enabled = true;
		lastbtn.Enabled = true;
		sendbtn.Enabled = true;
		closebtn.Enabled = true;
		openBtn.Visible = false;
		isappend = false;
		
	}
	
	public void hidesendBth()
	{
	  sendbtn.Visible = false;	
	}
	
	private void refreshbtn_Click(object sender, System.EventArgs e)
	{
		if (OnRefresh != null)
		{
			isappend = false;
		    OnRefresh(sender, e);
		}
	}

	/// <summary>
	/// Enters editing mode for a new record. The buttons are locked before OnAppend runs, so the
	/// handler already sees only Save and Cancel usable.
	/// </summary>
	private void newbtn_Click(object sender, System.EventArgs e)
	{
		if (OnAppend != null)
		{
			isappend = true;
			
			newbtn.Enabled = false;
			editbtn.Enabled = false;
			savebtn.Enabled = true;
			deletebtn.Enabled = false;
			Cancelbtn.Enabled = true;
			refreshbtn.Enabled = false;
			firstbtn.Enabled = false;
			nextbtn.Enabled = false;
			previousbtn.Enabled = false;
			lastbtn.Enabled = false;
			sendbtn.Enabled = false;
			closebtn.Enabled = false;
            if (fgridcontrl != null) fgridcontrl.Enabled = false;
		    OnAppend(sender, e);
		}
	}

	/// <summary>
	/// Starts an edit as if Edit had been clicked. Handlers receive this control as sender and a
	/// null EventArgs, so they must not read e.
	/// </summary>
	public void Edit()
	{
		                      editbtn_Click(this, null);
	}
	
	/// <summary>
	/// Locks the toolbar the same way New does, but clears isappend to mark the edit as a change to
	/// an existing record.
	/// </summary>
	private void editbtn_Click(object sender, System.EventArgs e)
	{
		if (OnEdit != null)
		{
			isappend = false;
			
			newbtn.Enabled = false;
			editbtn.Enabled = false;
			savebtn.Enabled = true;
			deletebtn.Enabled = false;
			Cancelbtn.Enabled = true;
			refreshbtn.Enabled = false;
			firstbtn.Enabled = false;
			nextbtn.Enabled = false;
			previousbtn.Enabled = false;
			lastbtn.Enabled = false;
			sendbtn.Enabled = false;
			closebtn.Enabled = false;
            if (fgridcontrl != null) fgridcontrl.Enabled = false;

		    OnEdit(sender, e);
		}
	}
	
	/// <summary>
	/// Only forwards the click and leaves the toolbar in editing mode until the host calls SaveOk.
	/// If the save fails, Save and Cancel therefore stay available.
	/// </summary>
	private void savebtn_Click(object sender, System.EventArgs e)
	{
		if (OnSave != null)
		{
		    OnSave(sender, e);
		}
	}

	/// <summary>
	/// Restores browse mode and re-enables the grid before OnCancel runs, so the handler sees the
	/// browse state.
	/// </summary>
	private void Cancelbtn_Click(object sender, System.EventArgs e)
	{
		if (OnCancel != null)
		{
			isappend = false;
			
			newbtn.Enabled = true;
			editbtn.Enabled = true;
			savebtn.Enabled = false;
			deletebtn.Enabled = true;
			Cancelbtn.Enabled = false;
			refreshbtn.Enabled = true;
			firstbtn.Enabled = true;
			nextbtn.Enabled = true;
			previousbtn.Enabled = true;
			lastbtn.Enabled = true;
			sendbtn.Enabled = true;
			closebtn.Enabled = true;
            if (fgridcontrl != null) fgridcontrl.Enabled = true;

		    OnCancel(sender, e);
		}
	}

	private void deletebtn_Click(object sender, System.EventArgs e)
	{
		if (OnDelete != null)
		{
			isappend = false;
			
			OnDelete(sender, e);
		}
	}

	private void firstbtn_Click(object sender, System.EventArgs e)
	{
		if (OnFirst != null)
		{
			isappend = false;
			
			OnFirst(sender, e);
		}
	}
	
	private void previousbtn_Click(object sender, System.EventArgs e)
	{
		if (OnPrevious != null)
		{
			isappend = false;
			
			OnPrevious(sender, e);
		}
	}

	private void nextbtn_Click(object sender, System.EventArgs e)
	{
		if (OnNext != null)
		{
			isappend = false;
			
			OnNext(sender, e);
		}
	}

	private void lastbtn_Click(object sender, System.EventArgs e)
	{
		if (OnLast != null)
		{
			isappend = false;
			
			OnLast(sender, e);
		}
	}

	private void sendbtn_Click(object sender, System.EventArgs e)
	{
		if (OnSend != null)
		{
			isappend = false;
			
			OnSend(sender, e);
		}
	}

	private void closebtn_Click(object sender, System.EventArgs e)
	{
		if (OnClose != null)
		{
			OnClose(sender, e);
		}
	}
	
	private void detectbutton_Click(object sender, System.EventArgs e)
	{
		if (OnDetect != null)
		{
			OnDetect(sender, e);
		}
	}
	
	private void openBtn_Click(object sender, System.EventArgs e)
	{
		if (OnOpen != null)
		{
			isappend = false;
			
			OnOpen(sender, e);
		}
	}
	
	/// <summary>
	/// Re-enables the grid and stamps Tag 99 on the direct child controls and on their children,
	/// only two levels deep. This replaces the designer's string "99" on toolStrip1 with a boxed
	/// int 99, so Equals against the string "99" no longer returns true for that Tag.
	/// </summary>
	private void controlbar_Load(object sender, System.EventArgs e)
	{
		if (fgridcontrl != null) fgridcontrl.Enabled = true;

		for(int i=0;i<Controls.Count;i++)
		{
			Control ctrl=Controls[i];
			ctrl.Tag=99;
			for(int j=0;j<ctrl.Controls.Count;j++)
			{
				Control ctrl1=ctrl.Controls[j];
				ctrl1.Tag=99;
			}
		}
	}

    /// <summary>
    /// Puts the toolbar into editing mode with isappend true, the state New produces, but it raises
    /// no event and needs no subscriber.
    /// </summary>
    public void SetEditStatus()
    {
	isappend = true;
	
	            newbtn.Enabled = false;
	            editbtn.Enabled = false;
	            savebtn.Enabled = true;
	            deletebtn.Enabled = false;
	            Cancelbtn.Enabled = true;
	            refreshbtn.Enabled = false;
	            firstbtn.Enabled = false;
	            nextbtn.Enabled = false;
	            previousbtn.Enabled = false;
	            lastbtn.Enabled = false;
	            sendbtn.Enabled = false;
	            closebtn.Enabled = false;
                if (fgridcontrl != null) fgridcontrl.Enabled = false;
		
    }

	/// <summary>
	/// Returns to browse mode after the host has saved. It reverses SetEditStatus and clears
	/// isappend last.
	/// </summary>
	public void SaveOk()
	{
	            newbtn.Enabled = true;
	            editbtn.Enabled = true;
	            savebtn.Enabled = false;
	            deletebtn.Enabled = true;
	            Cancelbtn.Enabled = false;
	            refreshbtn.Enabled = true;
	            firstbtn.Enabled = true;
	            nextbtn.Enabled = true;
	            previousbtn.Enabled = true;
	            lastbtn.Enabled = true;
	            sendbtn.Enabled = true;
	            closebtn.Enabled = true;
                if (fgridcontrl != null) fgridcontrl.Enabled = true;

		        isappend = false;
	}

	/// <summary>
	/// Replaces each caption with the value Pub.systemstringdefine1.IndexOf returns for that item's
	/// key in the "ControlBar" group. The search label is included, but the combo's field names are
	/// not.
	/// </summary>
	public void Loadlanguage()
	{
		  newbtn.Text       = Pub.systemstringdefine1.IndexOf("newbtn.Text"        ,"ControlBar");
		  editbtn.Text      = Pub.systemstringdefine1.IndexOf("editbtn.Text"       ,"ControlBar");
		  savebtn.Text      = Pub.systemstringdefine1.IndexOf("savebtn.Text"       ,"ControlBar");
		  deletebtn.Text    = Pub.systemstringdefine1.IndexOf("deletebtn.Text"     ,"ControlBar");
		  Cancelbtn.Text    = Pub.systemstringdefine1.IndexOf("Cancelbtn.Text"     ,"ControlBar");
		  refreshbtn.Text   = Pub.systemstringdefine1.IndexOf("refreshbtn.Text"    ,"ControlBar");
		  sendbtn.Text      = Pub.systemstringdefine1.IndexOf("sendbtn.Text"       ,"ControlBar");
		  closebtn.Text     = Pub.systemstringdefine1.IndexOf("closebtn.Text"      ,"ControlBar");
		  openBtn.Text      = Pub.systemstringdefine1.IndexOf("openBtn.Text"       ,"ControlBar");
		  detectbutton.Text = Pub.systemstringdefine1.IndexOf("detectbutton.Text"  ,"ControlBar");
		  settingbtn.Text   = Pub.systemstringdefine1.IndexOf("settingbtn.Text"    ,"ControlBar");
		  firstbtn.Text     = Pub.systemstringdefine1.IndexOf("firstbtn.Text"      ,"ControlBar");
		  nextbtn.Text      = Pub.systemstringdefine1.IndexOf("nextbtn.Text"       ,"ControlBar");
		  previousbtn.Text  = Pub.systemstringdefine1.IndexOf("previousbtn.Text"   ,"ControlBar");
		  lastbtn.Text      = Pub.systemstringdefine1.IndexOf("lastbtn.Text"       ,"ControlBar");
          SaveAsBtn.Text    = Pub.systemstringdefine1.IndexOf("SaveAsBtn.Text"     ,"ControlBar");
		  
		  //Search
		  searchentrylbl1.Text = Pub.systemstringdefine1.IndexOf("searchentrylbl1.Text","ControlBar");
	}
	
	private void searchentryedt1_KeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Return)
		{
			if (OnMyKeyDown != null)
			{
				OnMyKeyDown(sender, e);
			}
		}
	}
	
	private void settingbtn_Click(object sender, System.EventArgs e)
	{
		if (OnSetting != null)
		{
	   	  OnSetting(sender, e);
		}
	}

    /// <summary>
    /// Reachable only while VisibleSaveAs shows the button; the click does not change the mode or
    /// isappend.
    /// </summary>
    private void SaveAsBtn_Click(object sender, EventArgs e)
    {
       if (OnSaveAs != null)
       {
      OnSaveAs(sender, e);
       }
    }

    private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
    {
    }
	
  }
}
