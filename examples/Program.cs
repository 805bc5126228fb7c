// Host example: does the web runtime's part for the page tcronogramas, and no more. With no arguments,
// a page load: prints the page's event metadata and its ajax setting as JSON. With
// `EVENT FIELD=VALUE …`, one ajax event: sets the fields that the event's iparms name, calls its
// handler and cleans up, which writes the page's response to standard output.
using GeneXus.Programs;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

public static class Program {
	const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

	public static int Main( string[] args )
	{
		tcronogramas page = new tcronogramas( );
		page.InitializeDynEvents( );
		try
		{
			if ( args.Length == 0 )
			{
				JObject events = new JObject( );
				foreach ( string name in page.EventMetadata.Keys )
				{
					events[name] = Metadata( page, name );
				}
				Console.WriteLine( new JObject { ["events"] = events, ["ajaxOnSessionTimeout"] = page.AjaxOnSessionTimeout( ) } );
				return 0;
			}
			RunEvent( page, args[0], args.Skip( 1 ).ToDictionary( a => a.Split( '=' )[0], a => a.Substring( a.IndexOf( '=' ) + 1 ) ) );
			return 0;
		}
		catch ( InvalidOperationException e )
		{
			Console.Error.WriteLine( e.Message );
			return 1;
		}
	}

	static JObject Metadata( tcronogramas page, string name )
	{
		try
		{
			return JObject.Parse( page.EventMetadata[name] );
		}
		catch ( JsonReaderException e )
		{
			throw new InvalidOperationException( "The metadata of " + name + " does not parse: " + e.Message );
		}
	}

	static void RunEvent( tcronogramas page, string name, Dictionary<string, string> values )
	{
		if ( ! page.SupportAjaxEvent( ) || ! page.EventMetadata.ContainsKey( name ) )
		{
			throw new InvalidOperationException( "The page does not take the ajax event " + name + "." );
		}
		JObject metadata = Metadata( page, name );
		foreach ( JToken parm in metadata["iparms"].Where( p => p["fld"] != null && values.ContainsKey( (string)p["fld"] ) ) )
		{
			string value = values[(string)parm["fld"]];
			FieldInfo field = typeof( tcronogramas ).GetField( (string)parm["av"], Members );
			if ( field == null )
			{
				throw new InvalidOperationException( "The page holds no field " + parm["av"] + "." );
			}
			field.SetValue( page, field.FieldType != typeof( DateTime ) ? Convert.ChangeType( value, field.FieldType, CultureInfo.InvariantCulture )
				: value == "" ? DateTime.MinValue : DateTime.ParseExact( value, "yyyy-MM-dd", CultureInfo.InvariantCulture ) );
		}
		MethodInfo handler = typeof( tcronogramas ).GetMethod( (string)metadata["handler"], Members, null, Type.EmptyTypes, null );
		if ( handler == null )
		{
			throw new InvalidOperationException( "The page holds no handler " + metadata["handler"] + " for " + name + ": it belongs to a part of the page that is not here." );
		}
		handler.Invoke( page, null );
		page.cleanup( );
	}
}
