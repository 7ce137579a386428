using System.Drawing;

/// <summary>
/// A parent whose background image transparent controls copy under themselves.
/// </summary>
public interface IControlBackground
{
    Image BackgroundImage { get; }
}
