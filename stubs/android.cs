// Stand-in for the Android SDK, Google Play ads (Android.Gms.Ads) and XNA's sign-in service
// (Microsoft.Xna.Framework.GamerServices, gone from MonoGame 3.8): the game's files name these
// namespaces in using lines but use no type from them, so they are empty here.
namespace Android.App { }
namespace Android.Content { }
namespace Android.Content.PM { }
namespace Android.Widget { }
namespace Android.Views { }
namespace Android.OS { }
namespace Android.Media { }
namespace Android.Runtime { }
namespace Android.Gms.Ads { }
namespace Microsoft.Xna.Framework.GamerServices { }
