/*
 * Builds a 99-row, two-column in-memory table on each page load and binds it to a DataGrid, while
 * six pager controls are pointed at that same grid during initialization. OnInit hands the grid to
 * the pagers before calling base.OnInit, and InitializeComponent attaches Page_Load to the Load
 * event.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using WebExpertCTL;

namespace TestWebExportCTL
{
	public class WebForm1 : System.Web.UI.Page
	{
		
		System.Data.DataTable tblMain = new System.Data.DataTable();
		protected WebExpertCTL.Web.UI.Pagers.NextBackPager NextBackPager1;
		protected System.Web.UI.WebControls.DataGrid DataGrid1;
		protected WebExpertCTL.Web.UI.Pagers.NextBackPager NextBackPager2;
		protected WebExpertCTL.Web.UI.Pagers.PageNumbersPager PageNumbersPager1;
		protected WebExpertCTL.Web.UI.Pagers.DropDownListPager DropDownListPager1;
		protected WebExpertCTL.Web.UI.Pagers.FirstLastPager Firstlastpager1;
		protected WebExpertCTL.Web.UI.Pagers.FirstLastPager Firstlastpager2;

		private void Page_Load(object sender, System.EventArgs e)
		{
			// Runs on every request, postbacks included, because Page_Load does not check
			// IsPostBack.
			tblMain = new System.Data.DataTable();
			tblMain.Columns.Add("ColA");
			tblMain.Columns.Add("ColB");
			// The loop runs for i = 1 to 99, giving 99 rows, the last holding "A 99" and "B 99".
			for (int i = 1; i < 100; i++)
			{
				System.Data.DataRow myRow = tblMain.NewRow();
				myRow[0] = "A " + i.ToString();
				myRow[1] = "B " + i.ToString();
				tblMain.Rows.Add(myRow);
			}
			DataGrid1.DataSource = tblMain;
			DataGrid1.DataBind();
		}
		
		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// These assignments come after InitializeComponent and before base.OnInit, so each
			// pager holds the grid before the Init event is raised.
			PageNumbersPager1.DataGrid = DataGrid1;
			DropDownListPager1.DataGrid = DataGrid1;
			NextBackPager1.DataGrid = DataGrid1;
			NextBackPager2.DataGrid = DataGrid1;
			Firstlastpager1.DataGrid = DataGrid1;
			Firstlastpager2.DataGrid = DataGrid1;
			base.OnInit(e);
		}
		
		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion

		private void NextBackPager1_PageNumberChanged(object sender, WebExpertCTL.Web.UI.Pagers.PageNumberChangedEventArgs e)
		{

		}
	}
}
