/*
 * Wraps members of a Unity Flare as visual logic blocks: getters and setters for name and
 * hideFlags, an instance-ID query and a constructor. Each block registers Exit and Error triggers
 * during default-data initialization and does its work when its In entry trigger runs. Blocks that
 * take a Flare first cast the incoming value; a null or non-Flare value writes a fixed message to
 * errorMessage and fires Error. On success they write their outputs and then call ActivateTrigger
 * with no name. Setters also pass the same Flare on through FlareOut, so a chain of blocks can
 * keep working on it.
 */
using System;

using UnityEngine;



using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlock("name", "UnityEngine/Flare", ParentName = "[Inherited] Flare Get")]
	[VisualLogicBlockDescription(@"Return name (String) property of Flare")]
	public class FlarenameGet : LogicBlock
	{
		  
		public Variable         FlareIn;
		[Parameter(VariableType.Output, typeof(string), Name="name")]
		public Variable         nameOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable         errorMessage;

		/// <summary>
		/// Registers both outgoing paths: In fires Error by name, and otherwise calls
		/// ActivateTrigger with no name.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ( "Exit" );
			RegisterOutputTrigger ( "Error" );
		}
		
		[EntryTrigger]
		public void In()
		{
			const bool out_flag = true;
			var Flare = FlareIn.Value as Flare;
			// The as cast turns a value of the wrong type into null, and Unity's overloaded !=
			// also treats a destroyed Flare as null, so both cases take the Error path.
			bool result = Flare != null;
			
			if (result == false)
			{
				errorMessage.Value = "Flare is NULL";
				ActivateTrigger ( "Error" );
			}
			else if (result == out_flag)
			{
				nameOut.Value = Flare.name;
				ActivateTrigger();
			}
		}

	}

	[Obsolete]
	[VisualLogicBlock("name", "UnityEngine/Flare", ParentName = "[Inherited] Flare Set")]
	[VisualLogicBlockDescription(@"Sets name (String) property of Flare")]
	public class FlarenameSet : LogicBlock
	{
		
		public Variable         FlareIn;
		[Parameter(VariableType.Input, typeof(string), Name="name")]
		public Variable         nameIn;
		public Variable         FlareOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable         errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ( "Exit" );
			RegisterOutputTrigger ( "Error" );
		}
		
		[EntryTrigger]
		public void In()
		{
			const bool out_flag = true;
			var Flare = FlareIn.Value as Flare;
			bool result = Flare != null;
			
			if (result == false)
			{
				errorMessage.Value = "Flare is NULL";
				ActivateTrigger ( "Error" );
			}
			else if (result == out_flag)
			{
				// The explicit string cast passes null through but throws on a value of another
				// type, and nothing here catches that.
				Flare.name = (string)nameIn.Value;
				// Outputs the same Flare reference that was just changed, so downstream blocks see
				// the new name.
				FlareOut.Value = Flare;
				ActivateTrigger();
			}
		}

	}

	[Obsolete]
	[VisualLogicBlock("hideFlags", "UnityEngine/Flare", ParentName = "[Inherited] Flare Get")]
	[VisualLogicBlockDescription(@"Return hideFlags (HideFlags) property of Flare")]
	public class FlarehideFlagsGet : LogicBlock
	{
		  
		public Variable         FlareIn;
		[Parameter(VariableType.Output, typeof(HideFlags), Name="hideFlags")]
		public Variable         hideflagsOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable         errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ( "Exit" );
			RegisterOutputTrigger ( "Error" );
		}
		
		[EntryTrigger]
		public void In()
		{
			const bool out_flag = true;
			var Flare = FlareIn.Value as Flare;
			bool result = Flare != null;
			
			if (result == false)
			{
				errorMessage.Value = "Flare is NULL";
				ActivateTrigger ( "Error" );
			}
			else if (result == out_flag)
			{
				hideflagsOut.Value = (HideFlags)Flare.hideFlags;
				ActivateTrigger();
			}
		}

	}

	[Obsolete]
	[VisualLogicBlock("hideFlags", "UnityEngine/Flare", ParentName = "[Inherited] Flare Set")]
	[VisualLogicBlockDescription(@"Sets hideFlags (HideFlags) property of Flare")]
	public class FlarehideFlagsSet : LogicBlock
	{
		
		public Variable         FlareIn;
		[Parameter(VariableType.Input, typeof(HideFlags), Name="hideFlags")]
		public Variable         hideFlagsIn;
		public Variable         FlareOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable         errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ( "Exit" );
			RegisterOutputTrigger ( "Error" );
		}
		
		[EntryTrigger]
		public void In()
		{
			const bool out_flag = true;
			var Flare = FlareIn.Value as Flare;
			bool result = Flare != null;
			
			if (result == false)
			{
				errorMessage.Value = "Flare is NULL";
				ActivateTrigger ( "Error" );
			}
			else if (result == out_flag)
			{
				// This is an unboxing cast, so a null value throws NullReferenceException instead
				// of reaching the Error trigger.
				Flare.hideFlags = (HideFlags)hideFlagsIn.Value;
				FlareOut.Value = Flare;
				ActivateTrigger();
			}
		}

	}

	[Obsolete]
	[VisualLogicBlock("GetInstanceID", "UnityEngine/Flare", ParentName = "[Inherited] Flare Do")]
	[VisualLogicBlockDescription(@"Flare.GetInstanceID()

Input parameters:
 - Flare Instance (Flare)

Output parameters:
 - result (Int32)
")]
	public class FlareGetInstanceIDDo : LogicBlock
	{
		 public Variable         FlareIn;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable         errorMessage;
		 
		[Parameter(VariableType.Output, typeof(int), Name="result")]
		public Variable         result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ( "Exit" );
			RegisterOutputTrigger ( "Error" );
		}
		
		[EntryTrigger]
		public void In()
		{
			// A null, destroyed or non-Flare input stops here, so result keeps whatever value it
			// held before.
			var flare = FlareIn.Value as Flare;
			if (flare == null)
			{
				errorMessage.Value = "Flare Instance is NULL";
				ActivateTrigger ( "Error" );
				return;
			 }
			
			// The ID is read on each run; nothing is cached between calls.
			result.Value = flare.GetInstanceID();
			
			ActivateTrigger();
		}

	}

	[VisualLogicBlockDescription(@"Flare Constructor

Output parameters:
 - result (Instance of Flare)
 - errorMessage (String)
")]
	[VisualLogicBlock("Instance", "UnityEngine/Flare", ParentName = "Flare Create")]
	public class FlareConstructor : LogicBlock
	{
		 
		public Variable         result;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable         errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ( "Exit" );
			RegisterOutputTrigger ( "Error" );
		}
		
		[EntryTrigger]
		public void In()
		{
			// ActivateTrigger sits inside the try, so anything it throws is caught too, and Error
			// then fires after the success trigger. The exception itself is discarded and only the
			// fixed message remains.
			try
			{
				result.Value = new Flare();

				ActivateTrigger();
			}
			catch
			{
				errorMessage.Value = "Object creation error!";
				ActivateTrigger ( "Error" );
			}
		}

	}
}
