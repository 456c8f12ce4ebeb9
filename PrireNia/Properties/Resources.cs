using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace PrireNia.Properties;

[DebuggerNonUserCode]
[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
internal class Resources
{
	private static ResourceManager resourceMan;

	private static CultureInfo resourceCulture;

	[EditorBrowsable(EditorBrowsableState.Advanced)]
	internal static ResourceManager ResourceManager
	{
		get
		{
			if (resourceMan == null)
			{
				resourceMan = new ResourceManager("PrireNia.Properties.Resources", typeof(Resources).Assembly);
			}
			return resourceMan;
		}
	}

	[EditorBrowsable(EditorBrowsableState.Advanced)]
	internal static CultureInfo Culture
	{
		get
		{
			return resourceCulture;
		}
		set
		{
			resourceCulture = value;
		}
	}

	internal static Bitmap _2_documents_main => (Bitmap)ResourceManager.GetObject(StringTable.GetString(1568), resourceCulture);

	internal static Bitmap _2_documents_pressed => (Bitmap)ResourceManager.GetObject(StringTable.GetString(1606), resourceCulture);

	internal static Bitmap AS_Box => (Bitmap)ResourceManager.GetObject(StringTable.GetString(1650), resourceCulture);

	internal static Bitmap AS_Box_selected => (Bitmap)ResourceManager.GetObject(StringTable.GetString(1666), resourceCulture);

	internal static Bitmap AS_Contrast => (Bitmap)ResourceManager.GetObject(StringTable.GetString(1700), resourceCulture);

	internal static Bitmap AS_Contrast_selected => (Bitmap)ResourceManager.GetObject(StringTable.GetString(1726), resourceCulture);

	internal static Bitmap AS_Dropbox => (Bitmap)ResourceManager.GetObject(StringTable.GetString(1770), resourceCulture);

	internal static Bitmap AS_Dropbox_selected => (Bitmap)ResourceManager.GetObject(StringTable.GetString(1794), resourceCulture);

	internal static Bitmap AS_Email => (Bitmap)ResourceManager.GetObject(StringTable.GetString(1836), resourceCulture);

	internal static Bitmap AS_Email_selected => (Bitmap)ResourceManager.GetObject(StringTable.GetString(1856), resourceCulture);

	internal static Bitmap AS_Equilize => (Bitmap)ResourceManager.GetObject(StringTable.GetString(1894), resourceCulture);

	internal static Bitmap AS_Equilize_selected => (Bitmap)ResourceManager.GetObject(StringTable.GetString(1920), resourceCulture);

	internal static Bitmap AS_Evernote => (Bitmap)ResourceManager.GetObject(StringTable.GetString(1964), resourceCulture);

	internal static Bitmap AS_Evernote_selected => (Bitmap)ResourceManager.GetObject(StringTable.GetString(1990), resourceCulture);

	internal static Bitmap AS_Google_Drive => (Bitmap)ResourceManager.GetObject(StringTable.GetString(2034), resourceCulture);

	internal static Bitmap AS_Google_drive_selected => (Bitmap)ResourceManager.GetObject(StringTable.GetString(2068), resourceCulture);

	internal static Bitmap AS_Ondrive_business => (Bitmap)ResourceManager.GetObject(StringTable.GetString(2120), resourceCulture);

	internal static Bitmap AS_Onedrive => (Bitmap)ResourceManager.GetObject(StringTable.GetString(2162), resourceCulture);

	internal static Bitmap AS_Onedrive_business_selected => (Bitmap)ResourceManager.GetObject(StringTable.GetString(2188), resourceCulture);

	internal static Bitmap AS_Onedrive_selected => (Bitmap)ResourceManager.GetObject(StringTable.GetString(2250), resourceCulture);

	internal static Bitmap AS_Onenote => (Bitmap)ResourceManager.GetObject(StringTable.GetString(2294), resourceCulture);

	internal static Bitmap AS_Onenote_business => (Bitmap)ResourceManager.GetObject(StringTable.GetString(2318), resourceCulture);

	internal static Bitmap AS_Onenote_business_selected => (Bitmap)ResourceManager.GetObject(StringTable.GetString(2360), resourceCulture);

	internal static Bitmap AS_Onenote_selected => (Bitmap)ResourceManager.GetObject(StringTable.GetString(2420), resourceCulture);

	internal static Bitmap AS_Remove => (Bitmap)ResourceManager.GetObject(StringTable.GetString(2462), resourceCulture);

	internal static Bitmap AS_Remove_all => (Bitmap)ResourceManager.GetObject(StringTable.GetString(2484), resourceCulture);

	internal static Bitmap AS_Remove_all_selected => (Bitmap)ResourceManager.GetObject(StringTable.GetString(2514), resourceCulture);

	internal static Bitmap AS_Remove_selected => (Bitmap)ResourceManager.GetObject(StringTable.GetString(2562), resourceCulture);

	internal static Bitmap AS_Rotate => (Bitmap)ResourceManager.GetObject(StringTable.GetString(2602), resourceCulture);

	internal static Bitmap AS_Rotate_selected => (Bitmap)ResourceManager.GetObject(StringTable.GetString(2624), resourceCulture);

	internal static Bitmap AS_Save => (Bitmap)ResourceManager.GetObject(StringTable.GetString(2664), resourceCulture);

	internal static Bitmap AS_Save_as => (Bitmap)ResourceManager.GetObject(StringTable.GetString(2682), resourceCulture);

	internal static Bitmap AS_Save_as_selected => (Bitmap)ResourceManager.GetObject(StringTable.GetString(2706), resourceCulture);

	internal static Bitmap AS_Save_selected => (Bitmap)ResourceManager.GetObject(StringTable.GetString(2748), resourceCulture);

	internal static Bitmap AS_Select_all => (Bitmap)ResourceManager.GetObject(StringTable.GetString(2784), resourceCulture);

	internal static Bitmap AS_Select_all_selected => (Bitmap)ResourceManager.GetObject(StringTable.GetString(2814), resourceCulture);

	internal static Bitmap AS_Undo => (Bitmap)ResourceManager.GetObject(StringTable.GetString(2862), resourceCulture);

	internal static Bitmap AS_Undo_selected => (Bitmap)ResourceManager.GetObject(StringTable.GetString(2880), resourceCulture);

	internal static Bitmap AS_Zoom_in => (Bitmap)ResourceManager.GetObject(StringTable.GetString(2916), resourceCulture);

	internal static Bitmap AS_Zoom_in_selected => (Bitmap)ResourceManager.GetObject(StringTable.GetString(2940), resourceCulture);

	internal static Bitmap AS_Zoom_out => (Bitmap)ResourceManager.GetObject(StringTable.GetString(2982), resourceCulture);

	internal static Bitmap AS_Zoom_out_selected => (Bitmap)ResourceManager.GetObject(StringTable.GetString(3008), resourceCulture);

	internal static Bitmap Box_pressed => (Bitmap)ResourceManager.GetObject(StringTable.GetString(3052), resourceCulture);

	internal static Bitmap Contrast_main => (Bitmap)ResourceManager.GetObject(StringTable.GetString(3078), resourceCulture);

	internal static Bitmap Contrast_pressed => (Bitmap)ResourceManager.GetObject(StringTable.GetString(3108), resourceCulture);

	internal static Bitmap document_main => (Bitmap)ResourceManager.GetObject(StringTable.GetString(3144), resourceCulture);

	internal static Bitmap document_pressed => (Bitmap)ResourceManager.GetObject(StringTable.GetString(3174), resourceCulture);

	internal static Bitmap Dropbox_pressed => (Bitmap)ResourceManager.GetObject(StringTable.GetString(3210), resourceCulture);

	internal static Bitmap Email_main => (Bitmap)ResourceManager.GetObject(StringTable.GetString(3244), resourceCulture);

	internal static Bitmap Email_pressed => (Bitmap)ResourceManager.GetObject(StringTable.GetString(3268), resourceCulture);

	internal static Bitmap Equilize_main => (Bitmap)ResourceManager.GetObject(StringTable.GetString(3298), resourceCulture);

	internal static Bitmap Equilize_pressed => (Bitmap)ResourceManager.GetObject(StringTable.GetString(3328), resourceCulture);

	internal static Bitmap Evernote_pressed => (Bitmap)ResourceManager.GetObject(StringTable.GetString(3364), resourceCulture);

	internal static Bitmap Google_Drive_pressed => (Bitmap)ResourceManager.GetObject(StringTable.GetString(3400), resourceCulture);

	internal static Bitmap Ondrive_business_pressed => (Bitmap)ResourceManager.GetObject(StringTable.GetString(3444), resourceCulture);

	internal static Bitmap Onedrive_pressed => (Bitmap)ResourceManager.GetObject(StringTable.GetString(3496), resourceCulture);

	internal static Bitmap Onenote_business_pressed => (Bitmap)ResourceManager.GetObject(StringTable.GetString(3532), resourceCulture);

	internal static Bitmap Onenote_pressed => (Bitmap)ResourceManager.GetObject(StringTable.GetString(3584), resourceCulture);

	internal static Bitmap revert_main => (Bitmap)ResourceManager.GetObject(StringTable.GetString(3618), resourceCulture);

	internal static Bitmap revert_pressed => (Bitmap)ResourceManager.GetObject(StringTable.GetString(3644), resourceCulture);

	internal static Bitmap Rotate_main => (Bitmap)ResourceManager.GetObject(StringTable.GetString(3676), resourceCulture);

	internal static Bitmap Rotate_pressed => (Bitmap)ResourceManager.GetObject(StringTable.GetString(3702), resourceCulture);

	internal static Bitmap Save_As_main => (Bitmap)ResourceManager.GetObject(StringTable.GetString(3734), resourceCulture);

	internal static Bitmap Save_As_pressed => (Bitmap)ResourceManager.GetObject(StringTable.GetString(3762), resourceCulture);

	internal static Bitmap Save_main => (Bitmap)ResourceManager.GetObject(StringTable.GetString(3796), resourceCulture);

	internal static Bitmap Save_pressed => (Bitmap)ResourceManager.GetObject(StringTable.GetString(3818), resourceCulture);

	internal static Bitmap Select_All_main => (Bitmap)ResourceManager.GetObject(StringTable.GetString(3846), resourceCulture);

	internal static Bitmap Select_All_pressed => (Bitmap)ResourceManager.GetObject(StringTable.GetString(3880), resourceCulture);

	internal static Bitmap Sharefile_Lanrevia_small_pressed => (Bitmap)ResourceManager.GetObject(StringTable.GetString(3920), resourceCulture);

	internal static Bitmap Sharefile_Simple_Small_pressed => (Bitmap)ResourceManager.GetObject(StringTable.GetString(3982), resourceCulture);

	internal static Bitmap Sharefile_small_main => (Bitmap)ResourceManager.GetObject(StringTable.GetString(4046), resourceCulture);

	internal static Bitmap Sharefile_small_pressed => (Bitmap)ResourceManager.GetObject(StringTable.GetString(4090), resourceCulture);

	internal static Bitmap SS_Box => (Bitmap)ResourceManager.GetObject(StringTable.GetString(4140), resourceCulture);

	internal static Bitmap SS_Box_selected => (Bitmap)ResourceManager.GetObject(StringTable.GetString(4156), resourceCulture);

	internal static Bitmap SS_Contrast => (Bitmap)ResourceManager.GetObject(StringTable.GetString(4190), resourceCulture);

	internal static Bitmap SS_Contrast_selected => (Bitmap)ResourceManager.GetObject(StringTable.GetString(4216), resourceCulture);

	internal static Bitmap SS_Dropbox => (Bitmap)ResourceManager.GetObject(StringTable.GetString(4260), resourceCulture);

	internal static Bitmap SS_Dropbox_selected => (Bitmap)ResourceManager.GetObject(StringTable.GetString(4284), resourceCulture);

	internal static Bitmap SS_Email => (Bitmap)ResourceManager.GetObject(StringTable.GetString(4326), resourceCulture);

	internal static Bitmap SS_Email_selected => (Bitmap)ResourceManager.GetObject(StringTable.GetString(4346), resourceCulture);

	internal static Bitmap SS_Equalize => (Bitmap)ResourceManager.GetObject(StringTable.GetString(4384), resourceCulture);

	internal static Bitmap SS_Equalize_selected => (Bitmap)ResourceManager.GetObject(StringTable.GetString(4410), resourceCulture);

	internal static Bitmap SS_Evernote => (Bitmap)ResourceManager.GetObject(StringTable.GetString(4454), resourceCulture);

	internal static Bitmap SS_Evernote_selected => (Bitmap)ResourceManager.GetObject(StringTable.GetString(4480), resourceCulture);

	internal static Bitmap SS_Google_Drive => (Bitmap)ResourceManager.GetObject(StringTable.GetString(4524), resourceCulture);

	internal static Bitmap SS_Google_Drive_selected => (Bitmap)ResourceManager.GetObject(StringTable.GetString(4558), resourceCulture);

	internal static Bitmap SS_Ondrive_business => (Bitmap)ResourceManager.GetObject(StringTable.GetString(4610), resourceCulture);

	internal static Bitmap SS_Onedrive => (Bitmap)ResourceManager.GetObject(StringTable.GetString(4652), resourceCulture);

	internal static Bitmap SS_Onedrive_business_selected => (Bitmap)ResourceManager.GetObject(StringTable.GetString(4678), resourceCulture);

	internal static Bitmap SS_Onedrive_selected => (Bitmap)ResourceManager.GetObject(StringTable.GetString(4740), resourceCulture);

	internal static Bitmap SS_Onenote => (Bitmap)ResourceManager.GetObject(StringTable.GetString(4784), resourceCulture);

	internal static Bitmap SS_Onenote_business => (Bitmap)ResourceManager.GetObject(StringTable.GetString(4808), resourceCulture);

	internal static Bitmap SS_Onenote_business_selected => (Bitmap)ResourceManager.GetObject(StringTable.GetString(4850), resourceCulture);

	internal static Bitmap SS_Onenote_selected => (Bitmap)ResourceManager.GetObject(StringTable.GetString(4910), resourceCulture);

	internal static Bitmap SS_Remove => (Bitmap)ResourceManager.GetObject(StringTable.GetString(4952), resourceCulture);

	internal static Bitmap SS_Remove_all => (Bitmap)ResourceManager.GetObject(StringTable.GetString(4974), resourceCulture);

	internal static Bitmap SS_Remove_all_selected => (Bitmap)ResourceManager.GetObject(StringTable.GetString(5004), resourceCulture);

	internal static Bitmap SS_Remove_selected => (Bitmap)ResourceManager.GetObject(StringTable.GetString(5052), resourceCulture);

	internal static Bitmap SS_Rotate => (Bitmap)ResourceManager.GetObject(StringTable.GetString(5092), resourceCulture);

	internal static Bitmap SS_Rotate_selected => (Bitmap)ResourceManager.GetObject(StringTable.GetString(5114), resourceCulture);

	internal static Bitmap SS_Save => (Bitmap)ResourceManager.GetObject(StringTable.GetString(5154), resourceCulture);

	internal static Bitmap SS_Save_as => (Bitmap)ResourceManager.GetObject(StringTable.GetString(5172), resourceCulture);

	internal static Bitmap SS_Save_as_selected => (Bitmap)ResourceManager.GetObject(StringTable.GetString(5196), resourceCulture);

	internal static Bitmap SS_Save_selected => (Bitmap)ResourceManager.GetObject(StringTable.GetString(5238), resourceCulture);

	internal static Bitmap SS_Select_all => (Bitmap)ResourceManager.GetObject(StringTable.GetString(5274), resourceCulture);

	internal static Bitmap SS_Select_all_selected => (Bitmap)ResourceManager.GetObject(StringTable.GetString(5304), resourceCulture);

	internal static Bitmap SS_Undo => (Bitmap)ResourceManager.GetObject(StringTable.GetString(5352), resourceCulture);

	internal static Bitmap SS_Undo_selected => (Bitmap)ResourceManager.GetObject(StringTable.GetString(5370), resourceCulture);

	internal static Bitmap SS_Zoom_out => (Bitmap)ResourceManager.GetObject(StringTable.GetString(5406), resourceCulture);

	internal static Bitmap SS_Zoom_out_selected => (Bitmap)ResourceManager.GetObject(StringTable.GetString(5432), resourceCulture);

	internal static Bitmap SS_Zoom_up => (Bitmap)ResourceManager.GetObject(StringTable.GetString(5476), resourceCulture);

	internal static Bitmap SS_Zoom_up_selected => (Bitmap)ResourceManager.GetObject(StringTable.GetString(5500), resourceCulture);

	internal static Bitmap Zoom_in_main => (Bitmap)ResourceManager.GetObject(StringTable.GetString(5542), resourceCulture);

	internal static Bitmap Zoom_in_pressed => (Bitmap)ResourceManager.GetObject(StringTable.GetString(5570), resourceCulture);

	internal static Bitmap Zoom_out_main => (Bitmap)ResourceManager.GetObject(StringTable.GetString(5604), resourceCulture);

	internal static Bitmap Zoom_out_pressed => (Bitmap)ResourceManager.GetObject(StringTable.GetString(5634), resourceCulture);

	internal Resources()
	{
	}
}
