using GeneXus.Application;
using GeneXus.Programs;
using Newtonsoft.Json.Linq;
using System;
using System.IO;
using System.Reflection;
using Xunit;

public class tcronogramasTests {
	const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic;

	// A page nested in a context whose response goes to a writer of the test's own.
	static tcronogramas Page( StringWriter output )
	{
		return new tcronogramas( new GxContext { Output = output } );
	}

	static void Set( tcronogramas page, string field, object value )
	{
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
		Set( page, "A378CroFecha", date );
		page.Valid_Crofecha( );
		page.cleanup( );
		return JObject.Parse( output.ToString( ) );
	}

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
		Assert.Equal( display, typeof( tcronogramas ).GetMethod( "IsDsp", Members ).Invoke( page, null ) );
	}
}
