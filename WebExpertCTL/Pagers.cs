/*
 * Renders WebForms pager controls whose links or drop-down post back a zero-based page index to
 * the Pager base, which clamps it into the grid's range, sets CurrentPageIndex and rebinds the
 * grid. The DataGrid field must be assigned before rendering or postback. Subclasses only override
 * RenderContents.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace WebExpertCTL.Web.UI.Pagers
{
	/// <summary>
	/// Base of the pagers: posts back a page index and moves DataGrid to it, held within its pages.
	/// </summary>
	public abstract class Pager : WebControl, IPostBackEventHandler
	{
		public DataGrid DataGrid;

		public void RaisePostBackEvent(string eventArgument)
		{
			// Clamps to 0..PageCount-1: with 5 pages, "7" becomes 4 and "-1" becomes 0; a
			// non-numeric argument makes int.Parse throw.
			DataGrid.CurrentPageIndex = Math.Max(0, Math.Min(int.Parse(eventArgument), DataGrid.PageCount - 1));
			DataGrid.DataBind();
		}

		protected string Reference(int index)
		{
			// The index string becomes the eventArgument read back by RaisePostBackEvent.
			return Page.ClientScript.GetPostBackEventReference(this, index.ToString());
		}

		protected void RenderLink(HtmlTextWriter writer, string text, int index)
		{
			writer.Write("<a href=\"javascript:{0}\">{1}</a> ", Reference(index), text);
		}
	}

	public class NextBackPager : Pager
	{
		protected override void RenderContents(HtmlTextWriter writer)
		{
			// Back and Next render even at either end; the postback clamp keeps the page unchanged
			// there.
			RenderLink(writer, "Back", DataGrid.CurrentPageIndex - 1);
			RenderLink(writer, "Next", DataGrid.CurrentPageIndex + 1);
		}
	}

	public class FirstLastPager : Pager
	{
		protected override void RenderContents(HtmlTextWriter writer)
		{
			RenderLink(writer, "First", 0);
			RenderLink(writer, "Last", DataGrid.PageCount - 1);
		}
	}

	public class PageNumbersPager : Pager
	{
		protected override void RenderContents(HtmlTextWriter writer)
		{
			for (int i = 0; i < DataGrid.PageCount; i++)
			{
				RenderLink(writer, (i + 1).ToString(), i);
			}
		}
	}

	public class DropDownListPager : Pager
	{
		protected override void RenderContents(HtmlTextWriter writer)
		{
			// Each option's value is a postback script, run by eval on selection change.
			writer.Write("<select onchange=\"eval(this.value)\">");
			for (int i = 0; i < DataGrid.PageCount; i++)
			{
				writer.Write("<option value=\"{0}\"{1}>{2}</option>", Reference(i), i == DataGrid.CurrentPageIndex ? " selected" : "", i + 1);
			}
			writer.Write("</select>");
		}
	}

	public class PageNumberChangedEventArgs : EventArgs
	{
	}
}
