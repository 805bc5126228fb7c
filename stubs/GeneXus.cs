// Stand-in for the web runtime library that src/tcronogramas.cs imports. No registry serves that
// library, so this file holds only what the page calls, written from its callers. The namespaces
// that the page imports and calls nothing from are bare declarations.
using GeneXus.Application;
using GeneXus.Utils;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
namespace GeneXus.Cache { }
namespace GeneXus.Data { }
namespace GeneXus.Http.Server { }
namespace GeneXus.Mail { }
namespace GeneXus.Procedure { }
namespace GeneXus.Reorg { }
namespace GeneXus.Resources { }
namespace GeneXus.Server.REST { }
namespace GeneXus.WebControls { }
namespace GeneXus.XML { }
namespace GeneXus.Application {
	public class GxContext {
		public LocalUtil localUtil = new LocalUtil( );
		// Where the page's response is written: standard output unless the caller sets another writer.
		public TextWriter Output = Console.Out;
		// There is no database behind this part of the page: closing only records that it was done.
		public bool ConnectionsClosed { get; private set; }

		public void CloseConnections( )
		{
			ConnectionsClosed = true;
		}
	}
}
namespace GeneXus.Data.NTier {
	public class DataStoreProvider {
		public DataStoreProvider( GxContext context )
		{
		}

		// This part of the page opens no cursor, so there is none to close.
		public void close( int cursor )
		{
		}
	}
}
namespace GeneXus.Http {
	public abstract class GXDataArea {
		public GxContext context;
		protected bool IsMain;
		protected msglist GX_msglist = new msglist( );
		protected string GX_FocusControl = "";
		Dictionary<string, string> assigned = new Dictionary<string, string>( );
		Dictionary<string, string> eventMetadata = new Dictionary<string, string>( );

		// Each event's metadata text, its halves joined in the order they were registered.
		public IReadOnlyDictionary<string, string> EventMetadata
		{
			get { return eventMetadata; }
		}

		public abstract void cleanup( );
		public abstract bool SupportAjaxEvent( );
		public abstract string AjaxOnSessionTimeout( );
		public abstract void InitializeDynEvents( );

		protected void setEventMetadata( string eventName, string text )
		{
			string previous;
			eventMetadata.TryGetValue( eventName, out previous );
			eventMetadata[eventName] = previous + text;
		}

		protected void AssignAttri( string cmpCtx, bool isMasterPage, string name, string value )
		{
			assigned[name] = value;
		}

		protected void flushBuffer( )
		{
			context.Output.WriteLine( JsonConvert.SerializeObject( new { values = assigned, messages = GX_msglist.items, focus = GX_FocusControl } ) );
			context.Output.Flush( );
		}
	}
}
namespace GeneXus.Utils {
	public class LocalUtil {
		public DateTime YMDToD( int year, int month, int day )
		{
			return new DateTime( year, month, day );
		}
	}

	public class msglist {
		internal List<object> items = new List<object>( );

		public void addItem( string text, string id, int type, string field )
		{
			items.Add( new { text, id, type, field } );
		}
	}

	public static class StringUtil {
		public static int StrCmp( string left, string right )
		{
			return string.CompareOrdinal( left, right );
		}

		// start is 1-based; the part asked for is clipped to the string.
		public static string Substring( string text, int start, int length )
		{
			int from = Math.Min( Math.Max( start - 1, 0 ), text.Length );
			return text.Substring( from, Math.Max( Math.Min( length, text.Length - from ), 0 ) );
		}

		public static string LTrim( string text )
		{
			return text.TrimStart( );
		}

		public static string RTrim( string text )
		{
			return text.TrimEnd( );
		}

		// The value with the given decimals and separators, right-aligned to length.
		public static string NToC( decimal value, int length, int decimals, string decimalPoint, string thousandsSeparator )
		{
			NumberFormatInfo format = new NumberFormatInfo { NumberDecimalSeparator = decimalPoint, NumberGroupSeparator = thousandsSeparator };
			return value.ToString( "N" + decimals, format ).PadLeft( length );
		}
	}

	public static class DateTimeUtil {
		public static DateTime ResetTime( DateTime date )
		{
			return date.Date;
		}

		public static int Year( DateTime date )
		{
			return date.Year;
		}

		public static int Month( DateTime date )
		{
			return date.Month;
		}

		// The weekday's name in the language named by its three-letter code ("spa"), capitalised.
		public static string CDow( DateTime date, string language )
		{
			CultureInfo culture = CultureInfo.GetCultures( CultureTypes.NeutralCultures ).First( c => c.ThreeLetterISOLanguageName == language );
			string name = culture.DateTimeFormat.GetDayName( date.DayOfWeek );
			return culture.TextInfo.ToUpper( name[0] ) + name.Substring( 1 );
		}
	}
}
