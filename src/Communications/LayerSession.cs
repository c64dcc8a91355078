/*
 * Passes every call straight to the transport layer it builds from the port options string, adding
 * no framing or checks, so IsActive and Notes reflect the transport layer's state.
 */
using System.Collections.Generic;

namespace GarbeLor.Communications;

internal class LayerSession
{
  private LayerSession()
  {
  }

  public LayerSession(string pPortNameOptions)
  {
    this.Layer4 = new LayerTransport(pPortNameOptions);
  }

  public LayerTransport Layer4 { get; }

  public bool IsActive => this.Layer4.IsActive;

  public List<string> Notes => this.Layer4.Notes;

  public int Output(PollItem item) => this.Layer4.Output(item);

  public int Input(PollItem item) => this.Layer4.Input(item);
}
