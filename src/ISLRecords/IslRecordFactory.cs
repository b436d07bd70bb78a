/*
 * Empty type whose only member is a parameterless constructor.
 */
namespace CalroVex.ISLCode.ISLRecords
{
   public class IslRecordFactory
   {
      public IslRecordFactory()
      {
      }
   }
}
