/*
 * Reads farClipPlane from the Projector in ProjectorIn into farclipplaneOut and fires the default
 * trigger. When the input is empty or is not a Projector, errorMessage gets a fixed text and Error
 * fires instead.
 */
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{

	[VisualLogicBlockDescription("Return farClipPlane (Single) property of Projector")]
	[VisualLogicBlock("farClipPlane",  "UnityEngine/Projector",   ParentName = "Projector Get")]
	public class ProjectorfarClipPlaneGet : LogicBlock
	{
		public Variable ProjectorIn;
		
		[Parameter(VariableType.OUTPUT, typeof (float), Name = "farClipPlane")]
		public Variable farclipplaneOut;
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
	
			// A wrong type becomes null through as, and a destroyed Projector compares equal to
			// null under Unity's == overload. Either way it goes to Error.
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
				farclipplaneOut.Value = param0.farClipPlane;
				ActivateTrigger();
			}	

		}
	}
	
}
