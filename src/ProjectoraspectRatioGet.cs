/*
 * Copies a Projector's aspectRatio to aspectratioOut when In fires. If ProjectorIn holds no
 * Projector, errorMessage is set, Error fires and the output is left as it was.
 */
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{

	[VisualLogicBlock("aspectRatio",  "UnityEngine/Projector",   ParentName = "Projector Get")]
	[VisualLogicBlockDescription("Return aspectRatio (Single) property of Projector")]
	public class ProjectoraspectRatioGet : LogicBlock
	{
		public Variable ProjectorIn;
		
		public Variable aspectratioOut;
		[Parameter(VariableType.OUTPUT, typeof (string), Name = "Error Message")]
		public Variable errorMessage;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			bool toState = (bool)true;
	
			// The as cast gives null for any other type, and Unity's == counts a destroyed
			// Projector as null, so all three cases take the Error path.
			var param0 = ProjectorIn.Value as UnityEngine.Projector;
			bool isNull = (param0 == null);
			
			if (isNull)
			{
				errorMessage.Value = "Projector is NULL"; 
				ActivateTrigger("Error");
				return;
			}

			if(!isNull == toState)
			{
				aspectratioOut.Value = param0.aspectRatio;
				ActivateTrigger();
			}	

		}
	}
	
}
