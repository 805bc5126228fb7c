/*
 * Sets up a tcronogramas page. Each constructor chooses the GxContext and whether the page is the
 * main one, and then initialize gives the fields their starting values and opens the data store
 * provider on that context.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using System;
namespace GeneXus.Programs {
	public partial class tcronogramas {
		public tcronogramas( )
		{
			context = new GxContext(  );
			IsMain = true;
			initialize();
		}

		public tcronogramas( GxContext context )
		{
			this.context = context;
			IsMain = false;
			initialize();
		}

		protected void dynload_actions( )
		{
			/* This part of the page loads no control dynamically */
		}

		protected void initialize( )
		{
			Gx_mode = "";
			A378CroFecha = DateTime.MinValue;
			A392CroDiaSema = "";
			AV26CroDiaSemanaCorta = "";
			// CROFECHA is the name the page's responses use for the date control, both as a
			// message's field and as the focus.
			edtCroFecha_Internalname = "CROFECHA";
			pr_default = new DataStoreProvider(context);
		}

		private short AnyError ;
		private short A394CroAnio ;
		private short A393CroMes ;
		private string Gx_mode ;
		private string A392CroDiaSema ;
		private string AV26CroDiaSemanaCorta ;
		private string edtCroFecha_Internalname ;
		private DateTime A378CroFecha ;
		private DataStoreProvider pr_default ;
	}
}
