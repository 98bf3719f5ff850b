using System;
using UnityEngine;

/// <summary>
/// 层管理: the layers of the interface, objects under the UI root that windows are put in. A
/// layer's depth is its place in the order of GetDepth times DEPTH_STEP, so that the windows of a
/// layer (1000 apart, see WinsManager) draw above those of the layers before it.
/// </summary>
public class LayerManager
{
	public static readonly LayerManager instance=new LayerManager();
	private const int DEPTH_STEP=10000;

	public GameObject LAYER_POOL,HUD,SCENE,MENU,UI,TOP_UI,EFFECT,GUIDE,LOADING,TIPS,SCREENSHOOT_BG,SCREENSHOOT_TEXTURE;

	/// <summary> Makes the layers under the UI root; CameraManager.init must have run. </summary>
	public void init()
	{
		Transform root=CameraManager.instance.ui_root.transform;
		LAYER_POOL=AddLayer(root,"LAYER_POOL");
		HUD=AddLayer(root,"HUD");
		SCENE=AddLayer(root,"SCENE");
		MENU=AddLayer(root,"MENU");
		UI=AddLayer(root,"UI");
		TOP_UI=AddLayer(root,"TOP_UI");
		EFFECT=AddLayer(root,"EFFECT");
		GUIDE=AddLayer(root,"GUIDE");
		LOADING=AddLayer(root,"LOADING");
		TIPS=AddLayer(root,"TIPS");
		SCREENSHOOT_BG=AddLayer(root,"SCREENSHOOT_BG");
		SCREENSHOOT_TEXTURE=AddLayer(root,"SCREENSHOOT_TEXTURE");
	}

	public int GetDepth(GameObject layer)
	{
		GameObject[] layers={LAYER_POOL,HUD,SCENE,MENU,UI,TOP_UI,EFFECT,GUIDE,LOADING,TIPS,SCREENSHOOT_BG,SCREENSHOOT_TEXTURE};
		return Array.IndexOf(layers,layer)*DEPTH_STEP;
	}

	private static GameObject AddLayer(Transform root,string name)
	{
		GameObject layer=new GameObject(name);
		layer.transform.SetParent(root,false);
		return layer;
	}
}
