/*
 * Owns a native SiSFileDialogData pointer plus a marshal_context; disposal destroys and frees the
 * pointer, then disposes the context.
 */
using System;

namespace msclr.interop
{
  internal partial class FileDialogDataHandle : context_node_base, IDisposable
  {
    private unsafe SiSFileDialogData* toPtr;
    private readonly marshal_context context;

    private void done()
    {
      do_done();
    }

    private unsafe void do_done()
    {
      SiSFileDialogData* mrshl = toPtr;
      if (mrshl != null)
      {
        SiSFileDialogData* mrshl2 = mrshl;
        destruct(mrshl2);
        delete(mrshl2, 168UL);
        // Clearing the pointer makes later calls no-ops, so disposing twice never frees twice.
        this.toPtr = null;
      }
    }

    protected virtual void Dispose(bool disposing)
    {
      if (disposing)
      {
        try
        {
          do_done();
        }
        finally
        {
          // In finally, so the context is disposed even when freeing throws.
          context.Dispose();
        }
      }
      else
      {
        do_done();
      }
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
  }
}
