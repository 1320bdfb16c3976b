/*
 * Runs in the editor only, watching the sprite's bounds and flagging the sprite-renderer touch
 * manager for a rebuild when their center or size changes.
 */
using UnityEngine;

namespace TouchControlsKit.SpriteRender {
	[RequireComponent(typeof(SpriteRenderer))]
	[ExecuteInEditMode]
	public class TouchzoneResizeEvents : MonoBehaviour {
	
		private SpriteRenderer mySprite;
		private Vector3 center = Vector3.zero;
		private Vector3 size = Vector3.one;
		
		void Awake() {
			if(Application.isPlaying) {
				// Destroy is deferred until the end of the frame, so the line below still runs.
				Destroy(this);
			}
			mySprite = GetComponent<SpriteRenderer>();
		}
		
		void Update() {
			if(mySprite.bounds.center != center) {
				center = mySprite.bounds.center;
				TouchManagerSpriteRenderer.Obsolete();
			}
			if(mySprite.bounds.size != size) {
				size = mySprite.bounds.size;
				TouchManagerSpriteRenderer.Obsolete();
			}
		}
	}
}
