/*
 * Checks the bar at design time. Components created through a DesignSurface host must leave the
 * bar's and the categories' collections consistent as they are destroyed. The type converters must
 * describe Category and CategoryItem for code generation, and the toolbox bitmap must load from
 * the assembly's resources.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using Xunit;

namespace Midevan.OutlookBar.Tests
{
	public class DesignerTests
	{
		[Fact]
		public void DesignerHostKeepsCollectionsInStep()
		{
			// The root Form is itself a component of the host's container. That is why exactly one
			// component remains at the end.
			using(DesignSurface objSurface = new DesignSurface(typeof(System.Windows.Forms.Form)))
			{
				IDesignerHost objHost = (IDesignerHost)objSurface.GetService(typeof(IDesignerHost));
				OutlookBar objBar = (OutlookBar)objHost.CreateComponent(typeof(OutlookBar));
				Category objMail = (Category)objHost.CreateComponent(typeof(Category));
				Category objNotes = (Category)objHost.CreateComponent(typeof(Category));
				CategoryItem objInbox = (CategoryItem)objHost.CreateComponent(typeof(CategoryItem));
				CategoryItem objOutbox = (CategoryItem)objHost.CreateComponent(typeof(CategoryItem));
				CategoryItem objNote = (CategoryItem)objHost.CreateComponent(typeof(CategoryItem));
				objMail.CategoryItems.Add(objInbox);
				objMail.CategoryItems.Add(objOutbox);
				objNotes.CategoryItems.Add(objNote);
				objBar.Categories.Add(objMail);
				objBar.Categories.Add(objNotes);

				objHost.DestroyComponent(objInbox);
				Assert.False(objMail.CategoryItems.Contains(objInbox));
				Assert.Single(objMail.CategoryItems);

				// Destroying a category must remove it from the bar and also unsite and drop the
				// items it still holds. Only Outbox is left here, because Inbox was destroyed
				// above.
				objHost.DestroyComponent(objMail);
				Assert.False(objBar.Categories.Contains(objMail));
				Assert.Null(objOutbox.Site);
				Assert.Empty(objMail.CategoryItems);

				// Destroying the bar cascades to every category and item still attached, Notes and
				// its one item here, so only the root form stays in the container.
				objHost.DestroyComponent(objBar);
				Assert.Empty(objBar.Categories);
				Assert.Null(objNotes.Site);
				Assert.Null(objNote.Site);
				Assert.Single(objHost.Container.Components);
			}
		}

		[Fact]
		public void ConvertersDescribeCategoriesAndItems()
		{
			foreach(Type objType in new Type[] {typeof(Category), typeof(CategoryItem)})
			{
				TypeConverter objConverter = TypeDescriptor.GetConverter(objType);
				Assert.True(objConverter.CanConvertTo(typeof(InstanceDescriptor)));
				InstanceDescriptor objDescriptor = (InstanceDescriptor)objConverter.ConvertTo(Activator.CreateInstance(objType), typeof(InstanceDescriptor));
				// IsComplete being false tells the code serializer to write the object's
				// properties as separate statements after the constructor call.
				Assert.False(objDescriptor.IsComplete);
				Assert.IsType(objType, objDescriptor.Invoke());
			}
		}

		[Fact]
		public void ToolboxBitmapResolves()
		{
			// The image is looked up as a resource named outlookbar.bmp next to the OutlookBar
			// type in its assembly, and must come back 16 by 16.
			Image objImage = new ToolboxBitmapAttribute(typeof(OutlookBar), "outlookbar.bmp").GetImage(typeof(OutlookBar));
			Assert.NotNull(objImage);
			Assert.Equal(new Size(16, 16), objImage.Size);
		}
	}
}
