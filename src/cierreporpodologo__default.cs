namespace GeneXus.Programs
{
   /// <summary>
   /// The page's one query, the branches for its branch list by name (H005T2): the page is
   /// wppodologossueldo under another name, and its cursor is that page's.
   /// </summary>
   public class cierreporpodologo__default : wppodologossueldo__default
   {
   }

}
