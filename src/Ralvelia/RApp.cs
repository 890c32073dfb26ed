namespace Ralvelia {
	/// <summary>
	/// Sizes shared by the whole game.
	/// </summary>
	public static class RApp {
		
		/// <summary>
		/// Quads in RGame's vertex, UV and colour arrays. StartDrawing swaps them for a render layer's
		/// master arrays, and the largest layer holds 256 + 9 steps of 128*2 quads (UnityRenderLayer
		/// with the doubled step of layer 1): 2560, so the game's own arrays are as large as any layer.
		/// </summary>
		public const int MAXQUADS = 2560;
		
		/// <summary>
		/// Length of crazy_mode, crazy_rule1-3 and the chal_* arrays. crazy_mode is indexed by every
		/// CrazyRule value (0..29, cleared by ResetCrazyRules, read up to crazy_mode[29]), the others
		/// only by the choice index 0..1; 30 (CrazyRule.NUM) serves them all.
		/// </summary>
		public const int NUM_MODEL_PLAYERS = (int)CrazyRule.NUM;
	}
}
