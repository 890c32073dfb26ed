using Ralvelia;
using Xunit;

[Collection("game")]
public class MenuTests {
  private static Host InPlay() {
    Host host = TestHost.Start();
    host.Run(PlayTests.NEW_GAME + ";wait 200");
    return host;
  }

  [Fact]
  public void EscapeOpensThePauseMenuAndResumeClosesIt() {
    Host host = InPlay();
    host.Run("key Escape 2;wait 30");
    Assert.True(host.game.paused);
    Assert.True(host.game.ui_manager[2].TypeExists(UIElementType.PAUSE_MENU));
    host.Run("pad Action1 1 2;wait 60");
    Assert.False(host.game.paused);
    Assert.False(host.game.ui_manager[2].TypeExists(UIElementType.PAUSE_MENU));
  }

  [Fact]
  public void PauseMenuQuitConfirmedReturnsToTheMainMenu() {
    Host host = InPlay();
    host.Run("pause;wait 30");
    Assert.True(host.game.paused);
    // "Exit game" is item 2; its confirmation's item 0 leaves.
    host.game.menu_selection = 2;
    host.Run("pad Action1 1 2;wait 20;pad Action1 1 2;wait 120");
    Assert.Equal(GameState.GS_MAIN_MENU, host.game.game_state);
  }

  [Fact]
  public void OptionsFromTheMainMenuOpenAndGoBack() {
    Host host = TestHost.Start();
    host.PickOnMainMenu(4);
    Assert.Equal(GameState.GS_OPTIONS, host.game.game_state);
    Assert.True(host.game.ui_manager[2].TypeExists(UIElementType.OPTIONS_MENU));
    host.Run("key Escape 2;wait 90");
    Assert.Equal(GameState.GS_MAIN_MENU, host.game.game_state);
  }

  // Picks row on the open menu.
  private static void Choose(Host host, int row) {
    host.game.menu_selection = row;
    host.Run("pad Action1 1 2;wait 20");
  }

  [Fact]
  public void OptionsChangeTheVolumesBrightnessTexturesAndTouchLayout() {
    Host host = TestHost.Start();
    host.PickOnMainMenu(4);
    RGame game = host.game;
    UnityAudioLayer audio = game.game_manager.audio_layer_script;

    // Sound: 3 -> 4 -> off.
    Choose(host, 0);
    Choose(host, 0);
    Assert.Equal(0, game.option_volume_sfx);
    Assert.Equal(0f, audio.volume_fx);
    // Music: 3 -> 4 raises the music's volume.
    float music = UnityAudioLayer.MUSIC_VOLUME_MODIFIER;
    Choose(host, 1);
    Assert.True(UnityAudioLayer.MUSIC_VOLUME_MODIFIER > music);
    // Brightness lightens the UI colours.
    UnityEngine.Color bg = game.C_ui1_bg1;
    Choose(host, 2);
    Assert.True(game.C_ui1_bg1.r + game.C_ui1_bg1.g + game.C_ui1_bg1.b > bg.r + bg.g + bg.b);

    // Graphics: the game texture level changes what the render layers get.
    UnityEngine.Texture texture = game.url_base.material.mainTexture;
    Choose(host, 3);
    Assert.Equal(3, game.micro_state);
    Choose(host, 0);
    Assert.NotSame(texture, host.manager.render_layer_script[1].GetComponent<UnityEngine.Renderer>().material.mainTexture);
    Choose(host, 10);

    // Touch controls: flipping mirrors the sticks.
    float stick = game.input.touch_button[0].pos.x;
    Choose(host, 4);
    Assert.Equal(1, game.micro_state);
    Choose(host, 2);
    Assert.True(game.opt_vc_flip);
    Assert.Equal(-stick, game.input.touch_button[0].pos.x, 1);
  }
}
