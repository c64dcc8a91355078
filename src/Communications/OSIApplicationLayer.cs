using System.Collections.Generic;
using System.Windows.Forms;

namespace GarbeLor.Communications;

/// <summary>
/// Top of the link stack: forwards poll items to the presentation layer, and opens, closes and
/// sets up the transport underneath.
/// </summary>
internal class OSIApplicationLayer
{
  private readonly string portNameOptions;

  private OSIApplicationLayer()
  {
  }

  public OSIApplicationLayer(string pPortNameOptions)
  {
    this.portNameOptions = pPortNameOptions;
    this.Layer6 = new LayerPresentation(pPortNameOptions);
  }

  public LayerPresentation Layer6 { get; }

  private LayerTransport Transport => this.Layer6.Layer5.Layer4;

  public bool IsActive => this.Layer6.IsActive;

  public List<string> Notes => this.Layer6.Notes;

  public int Output(PollItem item) => this.Layer6.Output(item);

  public int Input(PollItem item) => this.Layer6.Input(item);

  public bool Open() => this.Transport.Open();

  public void Close() => this.Transport.Close();

  public void SetOptions(string options) => this.Transport.SetOptions(options);

  public void SetDecoration(ToolStripStatusLabel label) => this.Transport.StatusImage = label;

  /// <summary>
  /// The resource it was made with, which CommManager compares to share one link between devices.
  /// </summary>
  public override string ToString() => this.portNameOptions;
}
