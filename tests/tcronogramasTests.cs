/*
 * Tests the tcronogramas page with xUnit. Most tests build a nested page whose GxContext writes to
 * a StringWriter, set its private fields by reflection, call a handler and then cleanup, and parse
 * the JSON that the writer then holds. The rest call the host example's Main with standard output
 * redirected and check its exit code and what it prints.
 */
using GeneXus.Application;
using GeneXus.Programs;
using Newtonsoft.Json.Linq;
using System;
using System.IO;
using System.Reflection;
using Xunit;

public class tcronogramasTests {
	/// <summary>
	/// Only non-public instance members are searched, so these helpers reach the page's private
	/// fields and IsDsp but would not find a public member.
	/// </summary>
	const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic;

	// A page nested in a context whose response goes to a writer of the test's own.
	static tcronogramas Page( StringWriter output )
	{
		// The context constructor sets IsMain to false, so cleanup leaves this context's
		// connections open.
		return new tcronogramas( new GxContext { Output = output } );
	}

	static void Set( tcronogramas page, string field, object value )
	{
		// GetField returns null for an unknown name, so a misspelt field fails here with a
		// NullReferenceException.
		typeof( tcronogramas ).GetField( field, Members ).SetValue( page, value );
	}

	static object Get( tcronogramas page, string field )
	{
		return typeof( tcronogramas ).GetField( field, Members ).GetValue( page );
	}

	static JObject ValidateDate( DateTime date, out tcronogramas page )
	{
		StringWriter output = new StringWriter( );
		page = Page( output );
		// The date is set directly, as the host would set it from CROFECHA, and the page is passed
		// back through out so AnyError can be read.
		Set( page, "A378CroFecha", date );
		page.Valid_Crofecha( );
		page.cleanup( );
		return JObject.Parse( output.ToString( ) );
	}

	/// <summary>
	/// 2026-12-16 is a Wednesday. 0001-01-01 is DateTime.MinValue. 1753-01-01 with a time of day
	/// checks that the first accepted year is not rejected.
	/// </summary>
	[Theory]
	[InlineData( "2026-12-16", "2026", "12", "Miércoles", "Mié" )]
	[InlineData( "0001-01-01", "1", "1", "Lunes", "Lun" )]
	[InlineData( "1753-01-01T13:45:00", "1753", "1", "Lunes", "Lun" )]
	public void Valid_Crofecha_accepts_a_date_and_sends_its_parts( string date, string year, string month, string weekday, string shortWeekday )
	{
		tcronogramas page;
		JObject response = ValidateDate( DateTime.Parse( date ), out page );
		Assert.Equal( (short)0, Get( page, "AnyError" ) );
		Assert.Empty( (JArray)response["messages"] );
		Assert.Equal( year, (string)response["values"]["A394CroAnio"] );
		Assert.Equal( month, (string)response["values"]["A393CroMes"] );
		Assert.Equal( weekday, (string)response["values"]["A392CroDiaSema"] );
		Assert.Equal( shortWeekday, (string)response["values"]["AV26CroDiaSemanaCorta"] );
	}

	[Fact]
	public void Valid_Crofecha_rejects_a_date_before_1753_and_still_sends_its_parts( )
	{
		tcronogramas page;
		// 1700-05-01 is a Saturday, and even this rejected date has its year, month and weekday
		// sent.
		JObject response = ValidateDate( new DateTime( 1700, 5, 1 ), out page );
		Assert.Equal( (short)1, Get( page, "AnyError" ) );
		JToken message = Assert.Single( (JArray)response["messages"] );
		Assert.Equal( "Campo Fecha fuera de rango", (string)message["text"] );
		Assert.Equal( "OutOfRange", (string)message["id"] );
		Assert.Equal( "CROFECHA", (string)message["field"] );
		Assert.Equal( "CROFECHA", (string)response["focus"] );
		Assert.Equal( "1700", (string)response["values"]["A394CroAnio"] );
		Assert.Equal( "5", (string)response["values"]["A393CroMes"] );
		Assert.Equal( "Sábado", (string)response["values"]["A392CroDiaSema"] );
	}

	[Theory]
	[InlineData( "DSP", true )]
	[InlineData( "dsp", false )]
	public void IsDsp_recognises_display_mode_case_sensitively( string mode, bool display )
	{
		tcronogramas page = Page( new StringWriter( ) );
		Set( page, "Gx_mode", mode );
		// Invoke returns a boxed bool, so the comparison is made through Equals on objects.
		Assert.Equal( display, typeof( tcronogramas ).GetMethod( "IsDsp", Members ).Invoke( page, null ) );
	}

	// The host example's entry, with what it prints to standard output.
	static int Run( out string printed, params string[] args )
	{
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter( );
		// GxContext takes Console.Out when it is constructed, and Main builds its page after this
		// call, so the page's response goes into this writer.
		Console.SetOut( output );
		try
		{
			return Program.Main( args );
		}
		finally
		{
			// Restoring the console in finally keeps later tests from writing here when Main
			// throws.
			Console.SetOut( console );
			printed = output.ToString( );
		}
	}

	[Fact]
	public void Host_runs_the_date_validation_event( )
	{
		string printed;
		Assert.Equal( 0, Run( out printed, "VALID_CROFECHA", "CROFECHA=2026-12-16" ) );
		JObject values = (JObject)JObject.Parse( printed )["values"];
		Assert.Equal( "2026", (string)values["A394CroAnio"] );
		Assert.Equal( "12", (string)values["A393CroMes"] );
		Assert.Equal( "Miércoles", (string)values["A392CroDiaSema"] );
	}

	[Theory]
	[InlineData( "NOSUCHEVENT" )]
	[InlineData( "ENTER" )]
	public void Host_refuses_an_event_the_page_does_not_register_or_hold( string name )
	{
		string printed;
		// Each name fails either the registration check or the handler lookup before anything is
		// printed, and Main writes its message to standard error.
		Assert.Equal( 1, Run( out printed, name ) );
		Assert.Equal( "", printed );
	}

	[Fact]
	public void Every_event_metadata_joins_into_one_text_that_parses( )
	{
		string printed;
		Assert.Equal( 0, Run( out printed ) );
		JObject load = JObject.Parse( printed );
		Assert.Equal( "Warn", (string)load["ajaxOnSessionTimeout"] );
		// With no arguments, every event's joined metadata must parse, or Main returns 1.
		Assert.Equal( 21, ( (JObject)load["events"] ).Count );
		JToken valid = load["events"]["VALID_CROFECHA"];
		Assert.Equal( "Valid_Crofecha", (string)valid["handler"] );
		Assert.Equal( 5, ( (JArray)valid["iparms"] ).Count );
		Assert.Equal( 4, ( (JArray)valid["oparms"] ).Count );
	}

	[Fact]
	public void Cleanup_closes_connections_only_for_the_main_page( )
	{
		StringWriter output = new StringWriter( );
		GxContext caller = new GxContext { Output = output };
		new tcronogramas( caller ).cleanup( );
		Assert.False( caller.ConnectionsClosed );
		// A nested page still writes its response, and with no error the focus stays empty.
		Assert.Equal( "", (string)JObject.Parse( output.ToString( ) )["focus"] );
		tcronogramas main = new tcronogramas( );
		// The main page's own context writes to Console.Out, so its response is redirected away
		// from the test's output.
		main.context.Output = new StringWriter( );
		main.cleanup( );
		Assert.True( main.context.ConnectionsClosed );
	}
}
