/*
 * Decides whether the current user's profile may open a named object. It gets the session user and
 * profile from recuperausuario, and uses the warehouse profile instead when the profile key is
 * blank. It then walks every object linked to that profile and every object each of those calls.
 * The result is true when any of those names matches the requested name, ignoring case and with or
 * without an ".ASPX" suffix. validapermisoobjeto__default defines the two queries and copies each
 * row into single-slot buffers that executePrivate reads, so initialize must run before
 * executePrivate.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Web.UI;
namespace GeneXus.Programs {
public class validapermisoobjeto : GXProcedure
{
  /// <summary>
  /// Standalone constructor: builds its own context and data stores, and sets IsMain so cleanup
  /// closes the connections it opened.
  /// </summary>
  public validapermisoobjeto( )
  {
    context = new GxContext( );
    DataStoreUtil.LoadDataStores( context);
    dsDefault = context.GetDataStore("Default");
    IsMain = true;
	context.SetDefaultTheme("Carmine", false);
  }

  /// <summary>
  /// Constructor for calls from another program: it reuses the caller's context, and IsMain false
  /// keeps cleanup from closing the caller's connections.
  /// </summary>
  public validapermisoobjeto( IGxContext context )
  {
    this.context = context;
    IsMain = false;
    dsDefault = context.GetDataStore("Default");
  }

  /// <summary>
  /// Runs the check synchronously; the result starts false, so a profile with no matching rows
  /// yields false.
  /// </summary>
  public void execute( string aP0_ObjetoActual ,
                       out bool aP1_Permitido )
  {
    this.AV8ObjetoActual = aP0_ObjetoActual;
    this.AV10Permitido = false ;
    initialize();
    executePrivate();
    aP1_Permitido=this.AV10Permitido;
  }

  /// <summary>
  /// Passes the call to execute and returns the result as a value instead of through an out
  /// parameter.
  /// </summary>
  public bool executeUdp( string aP0_ObjetoActual )
  {
    execute(aP0_ObjetoActual, out aP1_Permitido);
    return AV10Permitido ;
  }

  /// <summary>
  /// Builds a separate instance whose context takes this context's submit settings, initializes it,
  /// and hands it to Submit, which runs executePrivateCatch on it.
  /// </summary>
  public void executeSubmit( string aP0_ObjetoActual ,
                             out bool aP1_Permitido )
  {
    validapermisoobjeto objvalidapermisoobjeto;
    objvalidapermisoobjeto = new validapermisoobjeto();
    objvalidapermisoobjeto.AV8ObjetoActual = aP0_ObjetoActual;
    objvalidapermisoobjeto.AV10Permitido = false ;
    objvalidapermisoobjeto.context.SetSubmitInitialConfig(context);
    objvalidapermisoobjeto.initialize();
    Submit( executePrivateCatch,objvalidapermisoobjeto);
    aP1_Permitido=this.AV10Permitido;
  }

  /// <summary>
  /// Logs the exception under "Design" and rethrows it, so the caller still sees the failure.
  /// </summary>
  void executePrivateCatch( object stateInfo )
  {
    try
    {
      ((validapermisoobjeto)stateInfo).executePrivate();
    }
    catch ( Exception e )
    {
      GXUtil.SaveToEventLog( "Design", e);
      throw;
    }
  }

  void executePrivate( )
  {
    new recuperausuario(context ).execute( out  AV14pUsuarioId, out  AV12pPerfilId, out  AV11pPerfilClave, out  AV13pSucursalId, out  AV16pAlmacenId, out  AV17pAlmacenPerfilId, out  AV18pAlmacenPerfilClave) ;
    // Example: a profile key of "   " trims to empty, so the warehouse profile id and key replace
    // the user's own before the query runs.
    if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11pPerfilClave)) )
    {
      AV11pPerfilClave = AV18pAlmacenPerfilClave;
      AV12pPerfilId = AV17pAlmacenPerfilId;
    }
    AV10Permitido = false ;
    // Example: "clientes" becomes "CLIENTES.ASPX", so a stored name of either "Clientes" or
    // "clientes.aspx" counts as a match.
    AV9ObjetoActualCompleto = StringUtil.Upper( AV8ObjetoActual) + ".ASPX";
    /* Using cursor P000X2 */
    pr_default.execute(0, new Object[] {AV12pPerfilId});
    // Status 101 means the cursor has no more rows; each pass reads the current row from the
    // buffer arrays and then calls readNext.
    while ( (pr_default.getStatus(0) != 101) )
    {
      A63PerfilId = P000X2_A63PerfilId[0];
      A94ObjetoId = P000X2_A94ObjetoId[0];
      A98ObjetoNombre = P000X2_A98ObjetoNombre[0];
      A96PerfilMenuId = P000X2_A96PerfilMenuId[0];
      A98ObjetoNombre = P000X2_A98ObjetoNombre[0];
      AV15ObjetoId = A94ObjetoId;
      // There is no early exit: after a match the loop still visits all rows, and the result only
      // ever changes from false to true.
      if ( ( StringUtil.StrCmp(StringUtil.Upper( A98ObjetoNombre), StringUtil.Upper( AV8ObjetoActual)) == 0 ) || ( StringUtil.StrCmp(StringUtil.Upper( A98ObjetoNombre), AV9ObjetoActualCompleto) == 0 ) )
      {
        AV10Permitido = true;
      }
      /* Using cursor P000X3 */
      pr_default.execute(1, new Object[] {AV15ObjetoId});
      while ( (pr_default.getStatus(1) != 101) )
      {
        A94ObjetoId = P000X3_A94ObjetoId[0];
        A99ObjetoLlamadasNombre = P000X3_A99ObjetoLlamadasNombre[0];
        A95ObjetoLlamadasId = P000X3_A95ObjetoLlamadasId[0];
        if ( ( StringUtil.StrCmp(StringUtil.Upper( A99ObjetoLlamadasNombre), StringUtil.Upper( AV8ObjetoActual)) == 0 ) || ( StringUtil.StrCmp(StringUtil.Upper( A99ObjetoLlamadasNombre), AV9ObjetoActualCompleto) == 0 ) )
        {
          AV10Permitido = true;
        }
        pr_default.readNext(1);
      }
      // Closes the inner cursor before the outer one advances, so it can reopen with the next
      // ObjetoId.
      pr_default.close(1);
      pr_default.readNext(0);
    }
    pr_default.close(0);
    cleanup();
  }

  public override void cleanup( )
  {
    CloseOpenCursors();
    // Only a standalone instance closes connections; a shared context keeps them open for the
    // caller.
    if ( IsMain )
    {
      context.CloseConnections();
    }
    ExitApp();
  }

  protected void CloseOpenCursors( )
  {
  }

  public override void initialize( )
  {
    AV14pUsuarioId = "";
    AV11pPerfilClave = "";
    AV18pAlmacenPerfilClave = "";
    AV9ObjetoActualCompleto = "";
    scmdbuf = "";
    // Single-element arrays serve as output slots that getResults overwrites for each fetched row.
    P000X2_A63PerfilId = new short[1] ;
    P000X2_A94ObjetoId = new short[1] ;
    P000X2_A98ObjetoNombre = new string[] {""} ;
    P000X2_A96PerfilMenuId = new short[1] ;
    A98ObjetoNombre = "";
    P000X3_A94ObjetoId = new short[1] ;
    P000X3_A99ObjetoLlamadasNombre = new string[] {""} ;
    P000X3_A95ObjetoLlamadasId = new short[1] ;
    A99ObjetoLlamadasNombre = "";
    // The order of buffer arrays matches cursor indexes 0 and 1 and the buffer positions used in
    // getResults.
    pr_default = new DataStoreProvider(context, new validapermisoobjeto__default(),
       new Object[][]
       {
           new Object[] {
          P000X2_A63PerfilId, P000X2_A94ObjetoId, P000X2_A98ObjetoNombre, P000X2_A96PerfilMenuId
          }
          , new Object[] {
          P000X3_A94ObjetoId, P000X3_A99ObjetoLlamadasNombre, P000X3_A95ObjetoLlamadasId
          }
       }
    );
    context.Gx_err = 0;
  }

  private short AV12pPerfilId ;
  private short AV13pSucursalId ;
  private short AV17pAlmacenPerfilId ;
  private short A63PerfilId ;
  private short A94ObjetoId ;
  private short A96PerfilMenuId ;
  private short AV15ObjetoId ;
  private short A95ObjetoLlamadasId ;
  private int AV16pAlmacenId ;
  private string AV8ObjetoActual ;
  private string AV14pUsuarioId ;
  private string AV11pPerfilClave ;
  private string AV18pAlmacenPerfilClave ;
  private string AV9ObjetoActualCompleto ;
  private string scmdbuf ;
  private bool AV10Permitido ;
  private string A98ObjetoNombre ;
  private string A99ObjetoLlamadasNombre ;
  private IGxDataStore dsDefault ;
  private IDataStoreProvider pr_default ;
  private short[] P000X2_A63PerfilId ;
  private short[] P000X2_A94ObjetoId ;
  private string[] P000X2_A98ObjetoNombre ;
  private short[] P000X2_A96PerfilMenuId ;
  private short[] P000X3_A94ObjetoId ;
  private string[] P000X3_A99ObjetoLlamadasNombre ;
  private short[] P000X3_A95ObjetoLlamadasId ;
  private bool aP1_Permitido ;
}

public class validapermisoobjeto__default : DataStoreHelperBase, IDataStoreHelper
{
  /// <summary>
  /// Cursor order follows def: index 0 is the profile-object query and index 1 is the
  /// called-objects query.
  /// </summary>
  public ICursor[] getCursors( )
  {
    cursorDefinitions();
    return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
    };
  }

  private static CursorDef[] def;
  private void cursorDefinitions( )
  {
    // def is static, so it is built once and shared by every helper instance.
    if ( def == null )
    {
       Object[] prmP000X2;
       prmP000X2 = new Object[] {
       new ParDef("@AV12pPerfilId",GXType.Int16,4,0)
       };
       Object[] prmP000X3;
       prmP000X3 = new Object[] {
       new ParDef("@AV15ObjetoId",GXType.Int16,4,0)
       };
       // P000X2 joins PerfilMenuObjeto to Objeto to get names for one profile's objects; P000X3
       // lists call names from ObjetoLlamadas for one ObjetoId.
       def= new CursorDef[] {
           new CursorDef("P000X2", "SELECT T1.[PerfilId], T1.[ObjetoId], T2.[ObjetoNombre], T1.[PerfilMenuId] FROM ([PerfilMenuObjeto] T1 INNER JOIN [Objeto] T2 ON T2.[ObjetoId] = T1.[ObjetoId]) WHERE T1.[PerfilId] = @AV12pPerfilId ORDER BY T1.[PerfilMenuId], T1.[PerfilId], T1.[ObjetoId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000X2,100, GxCacheFrequency.OFF ,true,false )
          ,new CursorDef("P000X3", "SELECT [ObjetoId], [ObjetoLlamadasNombre], [ObjetoLlamadasId] FROM [ObjetoLlamadas] WHERE [ObjetoId] = @AV15ObjetoId ORDER BY [ObjetoId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000X3,100, GxCacheFrequency.OFF ,false,false )
       };
    }
  }

  /// <summary>
  /// Copies the current row's 1-based columns into slot 0 of each buffer, in the order the SELECT
  /// lists them.
  /// </summary>
  public void getResults( int cursor ,
                          IFieldGetter rslt ,
                          Object[] buf )
  {
    switch ( cursor )
    {
          case 0 :
             ((short[]) buf[0])[0] = rslt.getShort(1);
             ((short[]) buf[1])[0] = rslt.getShort(2);
             ((string[]) buf[2])[0] = rslt.getVarchar(3);
             ((short[]) buf[3])[0] = rslt.getShort(4);
             return;
          case 1 :
             ((short[]) buf[0])[0] = rslt.getShort(1);
             ((string[]) buf[1])[0] = rslt.getVarchar(2);
             ((short[]) buf[2])[0] = rslt.getShort(3);
             return;
    }
  }

}
}
