/*
 * Lays out a list of items as printable WPF pages. The constructor turns each item into one text
 * line. LinesPerPage derives from the page height how many lines fit below the header, and
 * PageCount and GetPage both split the lines by that figure. GetPage draws each page into a fresh
 * visual when asked. Nothing is cached, so setting PageSize changes the count and layout from the
 * next read on.
 */
namespace Drarafen.Parts.Memory
{
	using System;
	using System.Collections.Generic;
	using System.Globalization;
	using System.Windows;
	using System.Windows.Documents;
	using System.Windows.Media;

	/// <summary>
	/// Paginates a list for printing: one item's ToString() a line, HeaderText at the top of every
	/// page, and as many pages as the lines need.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible( false )]
	public class DsxPrintPaginator<T> : DocumentPaginator
	{
		private const double Margin = 48d;
		private const double FontSize = 13d;
		private const double LineHeight = FontSize * 1.25d;

		private static readonly Typeface LineTypeface = new Typeface( "Courier New" );

		private readonly List<string> m_lines = new List<string>();
		private Size m_pageSize;

		public DsxPrintPaginator( IEnumerable<T> items, Size pageSize )
		{
			foreach ( T item in items )
			{
				// Convert.ToString gives an empty string for a null item, so a null item still
				// takes a line.
				this.m_lines.Add( Convert.ToString( item ) );
			}
			this.m_pageSize = pageSize;
		}

		public string HeaderText
		{
			get;
			set;
		}

		/// <summary>
		/// With a height of 1056, (1056 - 96) / 16.25 is 59.07, which is cut to 59; less 2 for the
		/// header gives 57 lines. A page too short for any line still gets one.
		/// </summary>
		private int LinesPerPage
		{
			// The header and the blank line below it take the first two lines of every page.
			get { return Math.Max( 1, (int)( ( this.m_pageSize.Height - 2 * Margin ) / LineHeight ) - 2 ); }
		}

		public override bool IsPageCountValid
		{
			get { return true; }
		}

		public override int PageCount
		{
			// Rounds up: 120 lines at 57 a page give (120 + 56) / 57 = 3 pages. An empty list
			// still prints one page that holds only the header.
			get { return Math.Max( 1, ( this.m_lines.Count + this.LinesPerPage - 1 ) / this.LinesPerPage ); }
		}

		public override Size PageSize
		{
			get { return this.m_pageSize; }
			set { this.m_pageSize = value; }
		}

		public override IDocumentPaginatorSource Source
		{
			get { return null; }
		}

		public override DocumentPage GetPage( int pageNumber )
		{
			DrawingVisual visual = new DrawingVisual();
			using ( DrawingContext context = visual.RenderOpen() )
			{
				Point origin = new Point( Margin, Margin );
				context.DrawText( CreateText( this.HeaderText ?? string.Empty, FontWeights.Bold ), origin );
				origin.Y += 2 * LineHeight;

				int last = Math.Min( this.m_lines.Count, ( pageNumber + 1 ) * this.LinesPerPage );
				for ( int i = pageNumber * this.LinesPerPage; i < last; i++ )
				{
					context.DrawText( CreateText( this.m_lines[i], FontWeights.Normal ), origin );
					origin.Y += LineHeight;
				}
			}

			Rect page = new Rect( this.m_pageSize );
			return new DocumentPage( visual, this.m_pageSize, page, page );
		}

		private static FormattedText CreateText( string text, FontWeight weight )
		{
			FormattedText formatted = new FormattedText( text, CultureInfo.CurrentCulture, FlowDirection.LeftToRight, LineTypeface, FontSize, Brushes.Black, 1d );
			formatted.SetFontWeight( weight );
			return formatted;
		}
	}
}
