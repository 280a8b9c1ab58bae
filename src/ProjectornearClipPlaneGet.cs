/*
 * Reads nearClipPlane from the Projector supplied in ProjectorIn into nearclipplaneOut and fires
 * the default trigger. When the input does not hold a live Projector, errorMessage is set and
 * Error fires instead.
 */
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{

	[VisualLogicBlock("nearClipPlane",  "UnityEngine/Projector",   ParentName = "Projector Get")]
	[VisualLogicBlockDescription("Return nearClipPlane (Single) property of Projector")]
	public class ProjectornearClipPlaneGet : LogicBlock
	{
		public Variable ProjectorIn;
		
		[Parameter(VariableType.OUTPUT, typeof (float), Name = "nearClipPlane")]
		public Variable nearclipplaneOut;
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
	
			// Unity's overloaded == makes a destroyed Projector compare equal to null. A value of
			// another type is also null after as, so both go to Error.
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
				nearclipplaneOut.Value = param0.nearClipPlane;
				ActivateTrigger();
			}	

		}
	}
	
}
