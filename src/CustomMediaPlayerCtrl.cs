/// <summary>The game's video player: MediaPlayerCtrl, whose callbacks Lua sets.</summary>
public class CustomMediaPlayerCtrl : MediaPlayerCtrl
{
}
