/*
 * Reads the name property of an AssetBundle input into nameOut. The block is marked obsolete. A
 * null, wrongly typed, or destroyed bundle leads to "Error", with the message stored in
 * errorMessage. A usable bundle has its name copied out before the default trigger fires.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return name (String) property of AssetBundle
	/// </summary>
	[VisualLogicBlock("name", "UnityEngine/AssetBundle", ParentName = "[Inherited] AssetBundle Get")]
	[VisualLogicBlockDescription ("Return name (String) property of AssetBundle")]
	[System.Obsolete]
	public class AssetBundlenameGet : LogicBlock
	{
		public Variable AssetBundleIn;
		[Parameter(VariableType.Out, typeof(string), Name="name")]
		public Variable nameOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{
			base.RegisterOutputTrigger ("Exit");
			base.RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In ()
		{
			if(true)
			{
				// The as cast returns null rather than throwing for a wrong type, so such values
				// join the Error path.
				var i0 = AssetBundleIn.Value as UnityEngine.AssetBundle;
				if (i0 == null) {
					errorMessage.Value = "AssetBundle is NULL";
					base.ActivateTrigger ("Error");
				}
				else if(true)
				{
					// name is inherited from UnityEngine.Object.
					nameOut.Value = i0.name;
					base.ActivateTrigger ();
				}
			}
		}
	}
}
