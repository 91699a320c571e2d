using System.Drawing;

namespace WeifenLuo.WinFormsUI.Docking
{
	/// <summary>
	/// Supplies cached thumbnail images for docked content.
	/// </summary>
	/// <example>
	/// <para>
	/// Since generating thumbnails on-demand can be slow, especially with large numbers of 
	/// documents, the image provider should store thumbnails for each content object in some 
	/// kind of cache, and generate any missing thumbnails as a low-priority background task.
	/// </para>
	/// <para>
	/// Implementations of this interface <em>should not</em> invalidate their image cache during 
	/// a call to GetDockContentListImage, because the owner of the image may still be using the 
	/// image. A typical approach would be to enqueue a task to regenerate the thumbnail if the 
	/// cached thumbnail is the incorrect size, and return the out-of-date image. The new image 
	/// can be generated and cached by the time the owning object next requests it.
	/// </para>
	/// <para>
	/// Typically, the owner of the image does not guarantee that its CanvasSize is always the same 
	/// value. To account for this, the image provider should scale the provided image as necessary 
	/// before returning it. The scaling can done at render time if the image is used once and then 
	/// discarded, or can be cached for future use. Depending on the nature of the content, image 
	/// scaling may have a visual effect that is undesirable; in this situation the image provider 
	/// can be smart and use nearest-neighbour scaling to preserve a pixel-art representation of 
	/// the window (but over scaling would be clearly visible). In this case, it is beneficial to 
	/// cache all image sizes used over the course of the program, in case the most common image size 
	/// is larger than the content's Bounds and the owner decides to use less than the maximum canvas 
	/// size.
	/// </para>
	/// </example>
	public interface IDockContentListImageProvider
	{
		/// <summary>
		/// Gets whether a suitable image is cached, and attempts to put one in the cache if not.
		/// </summary>
		/// <param name="imageSize">The required size of the image.</param>
		/// <returns>Image of size imageSize if one is available, otherwise null.</returns>
		Image GetCachedDockContentListImage(Size imageSize);

		/// <summary>
		/// Gets a bitmap representation of this content.
		/// </summary>
		/// <param name="imageSize">The required size of the image.</param>
		/// <returns>
		/// Always returns an image of size imageSize, either retrieving it from the cache or generating one as needed.
		/// </returns>
		Image GetDockContentListImage(Size imageSize);
	}
}
