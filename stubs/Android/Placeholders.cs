// Stand-in for namespaces that src/ imports but takes nothing from, one placeholder type each,
// and for Android.Speech.Tts, whose TextToSpeech src/ only declares.
namespace Android.Speech.Tts
{
    public class TextToSpeech
    {
    }
}

namespace Android.Media
{
    class Placeholder
    {
    }
}

namespace Android.Graphics.Drawables
{
    class Placeholder
    {
    }
}

namespace Android.Views.Animations
{
    class Placeholder
    {
    }
}

namespace Android.Support.V7.App
{
    class Placeholder
    {
    }
}

namespace Android.Support.V4.View
{
    class Placeholder
    {
    }
}

namespace Android.Support.Design
{
    class Placeholder
    {
    }
}

namespace Android.Support.Design.Widget
{
    class Placeholder
    {
    }
}
