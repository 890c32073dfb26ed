using UnityEngine;

namespace Ralvelia
{
	/// <summary>
	/// One UI layer (ui_manager[0..2], in UILayerTypes order): a fixed pool of MAX_ELEMENTS reused
	/// elements. num_elements counts the live ones; UIElement.Update lowers it itself when a faded
	/// element dies, through its owner, which is this layer's index.
	/// </summary>
	public class UIManager
	{
		/// <summary>
		/// Per layer. The busiest is the in-game layer 1: touch controls, item HUD, bonus and XP
		/// timers, boss health, reactor and rules popups, plus level texts, control hints, level-up
		/// and saving notices that overlap while they fade, about twenty at once. The others hold one
		/// menu each, and layer 2 also the queued achievement notices.
		/// </summary>
		public static int MAX_ELEMENTS = 32;
		public UIElement[] ui_element;
		public int num_elements;
		public int index;
		private int[] sorter;
		private RGame game;

		public UIManager(RGame g)
		{
			game = g;
			ui_element = new UIElement[MAX_ELEMENTS];
			sorter = new int[MAX_ELEMENTS];
			for (int i = 0; i < MAX_ELEMENTS; i++)
			{
				ui_element[i] = new UIElement(game);
			}
		}

		public void Initialize(int idx)
		{
			index = idx;
			DestroyAll();
		}

		/// <summary>
		/// Takes the lowest dead slot; -1 when the layer is full.
		/// </summary>
		private int NextElement()
		{
			for (int i = 0; i < MAX_ELEMENTS; i++)
			{
				if (!ui_element[i].alive)
				{
					num_elements++;
					return i;
				}
			}
			return -1;
		}

		public int CreateUIElement(Vector2 pos, int sort, UIElementType type)
		{
			int i = NextElement();
			if (i > -1)
			{
				ui_element[i].Create(pos, i, sort, type, index);
			}
			return i;
		}

		public int CreateUIElement(Vector2 pos, int sort, UIElementType type, string s1)
		{
			int i = NextElement();
			if (i > -1)
			{
				ui_element[i].Create(pos, i, sort, type, index, s1);
			}
			return i;
		}

		public int CreateUIElement(Vector2 pos, int sort, UIElementType type, string s1, string s2)
		{
			int i = NextElement();
			if (i > -1)
			{
				ui_element[i].Create(pos, i, sort, type, index, s1, s2);
			}
			return i;
		}

		/// <summary>
		/// The third string goes to display_string3 (the gamepad line of a control hint).
		/// </summary>
		public int CreateUIElement(Vector2 pos, int sort, UIElementType type, string s1, string s2, string s3)
		{
			int i = NextElement();
			if (i > -1)
			{
				ui_element[i].Create(pos, i, sort, type, index, s1, s2, s3, string.Empty);
			}
			return i;
		}

		/// <summary>
		/// Both destroys are immediate, with no fade.
		/// </summary>
		public void DestroyAll()
		{
			for (int i = 0; i < MAX_ELEMENTS; i++)
			{
				ui_element[i].alive = false;
			}
			num_elements = 0;
		}

		public void DestroyType(UIElementType type)
		{
			for (int i = 0; i < MAX_ELEMENTS; i++)
			{
				if (ui_element[i].alive && ui_element[i].type == type)
				{
					ui_element[i].alive = false;
					num_elements--;
				}
			}
		}

		/// <summary>
		/// Elements still fading out count, since they are alive until fully faded.
		/// </summary>
		public int FirstOfType(UIElementType type)
		{
			for (int i = 0; i < MAX_ELEMENTS; i++)
			{
				if (ui_element[i].alive && ui_element[i].type == type)
				{
					return i;
				}
			}
			return -1;
		}

		public bool TypeExists(UIElementType type)
		{
			return FirstOfType(type) > -1;
		}

		/// <summary>
		/// active false leaves the layer as it is (every caller passes true).
		/// </summary>
		public void Update(bool active)
		{
			if (!active)
			{
				return;
			}
			for (int i = 0; i < MAX_ELEMENTS; i++)
			{
				if (ui_element[i].alive)
				{
					ui_element[i].Update();
				}
			}
		}

		/// <summary>
		/// Draws the live elements by ascending sort, equal values in slot order, so a higher sort is
		/// drawn later and lies on top.
		/// </summary>
		public void Draw()
		{
			int n = 0;
			for (int i = 0; i < MAX_ELEMENTS; i++)
			{
				if (ui_element[i].alive)
				{
					int j = n++;
					while (j > 0 && ui_element[sorter[j - 1]].sort > ui_element[i].sort)
					{
						sorter[j] = sorter[j - 1];
						j--;
					}
					sorter[j] = i;
				}
			}
			for (int i = 0; i < n; i++)
			{
				ui_element[sorter[i]].Draw();
			}
		}
	}
}
