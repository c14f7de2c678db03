// Stands for the Resource.designer.cs that the Android build generates from Resources/.
namespace alash
{
	public partial class Resource
	{
		public static class Drawable
		{
			public const int k1 = 2130837504, k2 = 2130837505, k3 = 2130837506;
			public const int k4 = 2130837507, k5 = 2130837508;
		}

		public static class Id
		{
			public const int Kariokyy = 2131034112, Alash = 2131034113, mahebou = 2131034114;
			public const int rayah = 2131034115, temoo = 2131034116, share = 2131034117, app = 2131034118;
			public const int building_Ads = 2131034119, vide = 2131034120, btntogl = 2131034121;
			public const int btnExit = 2131034122, btnads = 2131034123, adddd = 2131034124;
		}

		public static class Layout
		{
			public const int home = 2130903040, videovieww = 2130903041;
		}

		public static class String
		{
			public const int app_name = 2131296304, ad_unit_id = 2131296305;
		}
	}
}
