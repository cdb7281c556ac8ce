/*
 * Holds a scene's world objects, UI objects, textboxes, map and camera. All scenes register in a
 * static list by name, and current is the one the game updates and draws.
 */
using Microsoft.Xna.Framework;
using System.Collections.Generic;

namespace MonoGameTemplate
{
    abstract class Scene
    {
        public static List<Scene> scenes = new List<Scene>();
        public static Scene current;

        public string name;
        public Rectangle bounds;
        public Color backgroundColor;
        public Camera camera;
        public TileMap map;
        public GameObject player;
        public List<GameObject> gameObjects = new List<GameObject>();
        public List<GameObject> uiObjects = new List<GameObject>();
        public List<Textbox> textboxes = new List<Textbox>();

        public Scene()
        {
            // Every construction is registered, so one name can appear more than once.
            scenes.Add(this);
        }

        public abstract void Load();

        public abstract void Update(GameTime gameTime);

        public static void LoadScene(string name)
        {
            // FindLast picks the most recently built scene with that name. If none matches,
            // current becomes null and the Load call throws. This compares name when LoadScene
            // runs, so it must already be set.
            current = scenes.FindLast(scene => scene.name == name);
            current.Load();
        }

        /// <summary>
        /// The object needs a transform before it is added, or setting the position throws.
        /// </summary>
        public static void AddGameObject(GameObject gameObject, Scene scene, int x, int y)
        {
            scene.gameObjects.Add(gameObject);
            gameObject.transform.position = new Vector2(x, y);
        }

        public static void AddUIObject(GameObject uiObject, Scene scene, int x, int y)
        {
            scene.uiObjects.Add(uiObject);
            uiObject.transform.position = new Vector2(x, y);
        }

        /// <summary>
        /// The point is in screen pixels, matching the untransformed UI pass. Every UI object under
        /// the point gets clicked, so overlapping objects all fire.
        /// </summary>
        public void ClickUIObjects(Point position)
        {
            foreach (GameObject uiObject in uiObjects)
            {
                if (uiObject.transform.bounds.Contains(position))
                {
                    uiObject.Click();
                }
            }
        }
    }
}
