namespace TPControls
{
    /// <summary>
    /// A touch button that shows an image from the ImageManager, centred, and raises Click and
    /// DoubleClick as any control does.
    /// </summary>
    public class ImageButton : PictureControl
    {
    }
}
