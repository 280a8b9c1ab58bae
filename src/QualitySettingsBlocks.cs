/*
 * Exposes QualitySettings to the visual logic graph as blocks. These are a live getter and a
 * setter for the static blendWeights property, null-checked getters and setters for the inherited
 * name and hideFlags of a QualitySettings instance, and action blocks for GetQualityLevel,
 * SetQualityLevel, IncreaseLevel and DecreaseLevel, plus GetInstanceID on an instance. Each static
 * setter or action In calls the engine once, fires ActivateTrigger and then
 * ActivateCustomTriggers. Each of these blocks also overrides GetUseCustomTriggers to return true.
 * The instance blocks instead cast an input Variable to QualitySettings and send a missing one to
 * an Error trigger with a message.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	#region Properties
	
	/// <summary>
	/// Has no entry trigger or output triggers. blendWeights is produced on demand by the handler
	/// named in ParameterEvents, which reads the engine setting each time it runs.
	/// </summary>
	[VisualLogicBlock ("blendWeights", "UnityEngine/QualitySettings", ParentName = "QualitySettings Get")]
	[VisualLogicBlockDescription( "Return blendWeights (BlendWeights) property of QualitySettings" )]
	public class QualitySettingsblendWeightsGet : LogicBlock
	{
		// Output variables
		[ParameterEvents( OnGetValueDelegate="blendWeightsOut_onGetValue" )]
		public Variable blendWeights;
		
		/// <summary>
		/// The method name matches the OnGetValueDelegate string above. It hands back its result by
		/// assigning args.variableValue rather than through a return value.
		/// </summary>
		public void blendWeightsOut_onGetValue( VariableEventArgs args )
		{
			// Return blendWeights (BlendWeights) property of QualitySettings
			args.variableValue = QualitySettings.blendWeights;
		}
	}
	
	/// <summary>
	/// Writes the static blendWeights setting. Unlike the instance setters there is no null check
	/// and no Error trigger.
	/// </summary>
	[VisualLogicBlock ("blendWeights", "UnityEngine/QualitySettings", ParentName = "QualitySettings Set")]
	[VisualLogicBlockDescription( "Sets blendWeights (BlendWeights) property of QualitySettings" )]
	public class QualitySettingsblendWeightsSet : LogicBlock
	{
		// Input variables
		public Variable blendWeights;



		public override void OnInitializeDefaultData()
		{
			// Setup output triggers
			RegisterOutputTrigger( "Exit" );
		}

		/// <summary>
		/// The (BlendWeights) unboxing cast throws if blendWeights holds null or another type,
		/// before any trigger fires. ActivateTrigger runs before ActivateCustomTriggers, so the
		/// setting is already applied when either fires.
		/// </summary>
		[EntryTrigger()]
		public void In()
		{
			// Sets blendWeights (BlendWeights) property of QualitySettings
			QualitySettings.blendWeights = (BlendWeights) blendWeights.Value;
			
			// Activate output trigger
			ActivateTrigger();

			// Invoke event
			ActivateCustomTriggers();
		}

		/// <summary>
		/// Returns true to match the ActivateCustomTriggers call in In. Every block in this file
		/// that calls ActivateCustomTriggers overrides this the same way.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	
	/// <summary>
	/// Getter for the name of a QualitySettings object supplied through QualitySettingsIn; it
	/// errors out when none is given.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock ("name", "UnityEngine/QualitySettings", ParentName = "[Inherited] QualitySettings Get")]
	[VisualLogicBlockDescription( "Return name (String) property of QualitySettings" )]
	public class QualitySettingsnameGet : LogicBlock
	{
		// Custom declarations
		public Variable QualitySettingsIn;

		// Output variables
		[Parameter( "name", VariableType.Out, typeof(String) )]
		public Variable nameOut;
		[Parameter( "Error Message", VariableType.Out, typeof(String) )]
		public Variable errorMessage;



		public override void OnInitializeDefaultData()
		{
			// Setup output triggers
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger()]
		public void In()
		{
			bool result = true;

			// as gives null for a missing input or one of another type, and both go to Error.
			var QualitySettingsInstance =  QualitySettingsIn.Value as QualitySettings;
			
			bool check_null = QualitySettingsInstance != null;
			
			if (check_null == false)
			{
				errorMessage.Value = "QualitySettings is NULL";
				
				ActivateTrigger("Error");
				
				// Returning here leaves nameOut unwritten and keeps Exit from firing after Error.
				return;
			}
			
			// result is fixed at true and the null case has returned, so this branch always runs.
			if (check_null == result)
			{
				// Return name (String) property of QualitySettings
				nameOut.Value = QualitySettingsInstance.name;

				
				// Activate output trigger
				ActivateTrigger();
			}
		}
	}
	
	/// <summary>
	/// Sets name on the supplied QualitySettings from nameIn and forwards the same object on
	/// QualitySettingsOut.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock ("name", "UnityEngine/QualitySettings", ParentName = "[Inherited] QualitySettings Set")]
	[VisualLogicBlockDescription( "Sets name (String) property of QualitySettings" )]
	public class QualitySettingsnameSet : LogicBlock
	{
		// Custom declarations
		public Variable QualitySettingsIn;
		
		// Input variables
		[Parameter( "name", VariableType.In, typeof(String) )]
		public Variable nameIn;
		
		// Output variables
		public Variable QualitySettingsOut;
		[Parameter( "Error Message", VariableType.Out, typeof(String) )]
		public Variable errorMessage;



		public override void OnInitializeDefaultData()
		{
			// Setup output triggers
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger()]
		public void In()
		{
			bool result = true;

			var QualitySettingsInstance =  QualitySettingsIn.Value as QualitySettings;
			
			bool check_null = QualitySettingsInstance != null;
			
			if (check_null == false)
			{
				errorMessage.Value = "QualitySettings is NULL";
				
				ActivateTrigger("Error");
				
				return;
			}
			
			// (String) is a reference cast, so a null nameIn is assigned as null, while a value of
			// another type throws InvalidCastException.
			if (check_null == result)
			{
				// Sets name (String) property of QualitySettings
				QualitySettingsInstance.name = (String) nameIn.Value;
				// QualitySettingsOut carries the instance that was just changed.
				QualitySettingsOut.Value = QualitySettingsInstance;

				
				// Activate output trigger
				ActivateTrigger();
			}
		}
	}
	/// <summary>
	/// Reads hideFlags of the supplied instance into hideflagsOut, with the same Error path when
	/// the input is missing.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock ("hideFlags", "UnityEngine/QualitySettings", ParentName = "[Inherited] QualitySettings Get")]
	[VisualLogicBlockDescription( "Return hideFlags (HideFlags) property of QualitySettings" )]
	public class QualitySettingshideFlagsGet : LogicBlock
	{
		// Custom declarations
		public Variable QualitySettingsIn;

		// Output variables
		[Parameter( "hideFlags", VariableType.Out, typeof(HideFlags) )]
		public Variable hideflagsOut;
		[Parameter( "Error Message", VariableType.Out, typeof(String) )]
		public Variable errorMessage;



		public override void OnInitializeDefaultData()
		{
			// Setup output triggers
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger()]
		public void In()
		{
			bool result = true;

			var QualitySettingsInstance =  QualitySettingsIn.Value as QualitySettings;
			
			bool check_null = QualitySettingsInstance != null;
			
			if (check_null == false)
			{
				errorMessage.Value = "QualitySettings is NULL";
				
				ActivateTrigger("Error");
				
				return;
			}
			
			if (check_null == result)
			{
				// Return hideFlags (HideFlags) property of QualitySettings
				hideflagsOut.Value = QualitySettingsInstance.hideFlags;

				
				// Activate output trigger
				ActivateTrigger();
			}
		}
	}
	
	/// <summary>
	/// Sets hideFlags on the supplied instance and forwards it. The (HideFlags) unboxing cast
	/// throws on a null or mistyped hideFlagsIn, which the null check does not cover.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock ("hideFlags", "UnityEngine/QualitySettings", ParentName = "[Inherited] QualitySettings Set")]
	[VisualLogicBlockDescription( "Sets hideFlags (HideFlags) property of QualitySettings" )]
	public class QualitySettingshideFlagsSet : LogicBlock
	{
		// Custom declarations
		public Variable QualitySettingsIn;
		
		// Input variables
		[Parameter( "hideFlags", VariableType.In, typeof(HideFlags) )]
		public Variable hideFlagsIn;
		
		// Output variables
		public Variable QualitySettingsOut;
		[Parameter( "Error Message", VariableType.Out, typeof(String) )]
		public Variable errorMessage;



		public override void OnInitializeDefaultData()
		{
			// Setup output triggers
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger()]
		public void In()
		{
			bool result = true;

			var QualitySettingsInstance =  QualitySettingsIn.Value as QualitySettings;
			
			bool check_null = QualitySettingsInstance != null;
			
			if (check_null == false)
			{
				errorMessage.Value = "QualitySettings is NULL";
				
				ActivateTrigger("Error");
				
				return;
			}
			
			if (check_null == result)
			{
				// Sets hideFlags (HideFlags) property of QualitySettings
				QualitySettingsInstance.hideFlags = (HideFlags) hideFlagsIn.Value;
				QualitySettingsOut.Value = QualitySettingsInstance;

				
				// Activate output trigger
				ActivateTrigger();
			}
		}
	}
	#endregion
	
	#region Functions
	
	/// <summary>
	/// Returns the current quality level index as result, with no inputs and no failure path.
	/// </summary>
	[VisualLogicBlock ("GetQualityLevel", "UnityEngine/QualitySettings", ParentName = "QualitySettings Do")]
	[VisualLogicBlockDescription( "QualitySettings.GetQualityLevel()\r\n" +
			"\r\n" +

			"Output parameters:\r\n" +
			" - result (Int32)\r\n"
	)]
	public class QualitySettingsGetQualityLevelDo : LogicBlock
	{
		// Output variables
		[Parameter( "result", VariableType.Out, typeof(Int32) )]
		public Variable result;



		public override void OnInitializeDefaultData()
		{
			// Setup output triggers
			RegisterOutputTrigger( "Exit" );
		}

		/// <summary>
		/// GetQualityLevel is called on every entry, so result reflects the level at that moment.
		/// Exit and then the custom triggers fire, in that order.
		/// </summary>
		[EntryTrigger()]
		public void In()
		{
			// Invoke Action
			result.Value = QualitySettings.GetQualityLevel();

			// Activate output trigger
			ActivateTrigger();

			// Invoke events
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	
	/// <summary>
	/// Wraps the two-argument SetQualityLevel. QualitySettingsSetQualityLevelDo1 wraps the
	/// one-argument overload under the same block name.
	/// </summary>
	[VisualLogicBlock ("SetQualityLevel", "UnityEngine/QualitySettings", ParentName = "QualitySettings Do")]
	[VisualLogicBlockDescription( "QualitySettings.SetQualityLevel()\r\n" +
			"\r\n" +
			"Input parameters:\r\n" +
			" - index (Int32)\r\n" +
			" - applyExpensiveChanges (Boolean)\r\n" +
			"\r\n" +
			"Output parameters:\r\n" +
			" - index (Int32)\r\n" +
			" - applyExpensiveChanges (Boolean)\r\n"
	)]
	public class QualitySettingsSetQualityLevelDo : LogicBlock
	{
		// Input variables
		[Parameter( "index", VariableType.In, typeof(Int32) )]
		public Variable indexIn;
		/// <summary>
		/// Both index Variables carry the display name "index" and differ only in their In and Out
		/// direction.
		/// </summary>
		[Parameter( "index", VariableType.Out, typeof(Int32) )]
		public Variable indexOut;
		public Variable applyExpensiveChangesIn;

		// Output variables
		public Variable applyExpensiveChangesOut;



		public override void OnInitializeDefaultData()
		{
			// Setup output triggers
			RegisterOutputTrigger( "Exit" );
		}

		/// <summary>
		/// The Int32 and Boolean unboxing casts throw if either input is null or another type,
		/// before SetQualityLevel runs. Both inputs are then echoed unchanged to their outputs.
		/// </summary>
		[EntryTrigger()]
		public void In()
		{
			// Invoke Action
			QualitySettings.SetQualityLevel((Int32) indexIn.Value, (Boolean) applyExpensiveChangesIn.Value);
			// indexOut is the requested index as passed in, not a value read back from the engine.
			indexOut.Value = indexIn.Value;
			applyExpensiveChangesOut.Value = applyExpensiveChangesIn.Value;

			// Activate output trigger
			ActivateTrigger();

			// Invoke events
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	
	
	
	/// <summary>
	/// Same block name as the two-argument version but without applyExpensiveChanges, so only index
	/// is passed to the engine.
	/// </summary>
	[VisualLogicBlock ("SetQualityLevel", "UnityEngine/QualitySettings", ParentName = "QualitySettings Do")]
	[VisualLogicBlockDescription( "QualitySettings.SetQualityLevel()\r\n" +
			"\r\n" +
			"Input parameters:\r\n" +
			" - index (Int32)\r\n" +
			"\r\n" +
			"Output parameters:\r\n" +
			" - index (Int32)\r\n"
	)]
	public class QualitySettingsSetQualityLevelDo1 : LogicBlock
	{
		// Input variables
		[Parameter( "index", VariableType.In, typeof(Int32) )]
		public Variable indexIn;
		[Parameter( "index", VariableType.Out, typeof(Int32) )]
		public Variable indexOut;



		public override void OnInitializeDefaultData()
		{
			// Setup output triggers
			RegisterOutputTrigger( "Exit" );
		}

		[EntryTrigger()]
		public void In()
		{
			// Invoke Action
			QualitySettings.SetQualityLevel((Int32) indexIn.Value);
			indexOut.Value = indexIn.Value;

			// Activate output trigger
			ActivateTrigger();

			// Invoke events
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	
	/// <summary>
	/// Calls IncreaseLevel with applyExpensiveChanges and echoes the flag to its output.
	/// </summary>
	[VisualLogicBlock ("IncreaseLevel", "UnityEngine/QualitySettings", ParentName = "QualitySettings Do")]
	[VisualLogicBlockDescription( "QualitySettings.IncreaseLevel()\r\n" +
			"\r\n" +
			"Input parameters:\r\n" +
			" - applyExpensiveChanges (Boolean)\r\n" +
			"\r\n" +
			"Output parameters:\r\n" +
			" - applyExpensiveChanges (Boolean)\r\n"
	)]
	public class QualitySettingsIncreaseLevelDo : LogicBlock
	{
		// Input variables
		public Variable applyExpensiveChangesIn;

		// Output variables
		public Variable applyExpensiveChangesOut;



		public override void OnInitializeDefaultData()
		{
			// Setup output triggers
			RegisterOutputTrigger( "Exit" );
		}

		[EntryTrigger()]
		public void In()
		{
			// Invoke Action
			QualitySettings.IncreaseLevel((Boolean) applyExpensiveChangesIn.Value);
			// The flag is copied unchanged from its input.
			applyExpensiveChangesOut.Value = applyExpensiveChangesIn.Value;

			// Activate output trigger
			ActivateTrigger();

			// Invoke events
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	
	
	
	/// <summary>
	/// Parameterless IncreaseLevel variant, with no inputs or outputs and only Exit and the custom
	/// triggers.
	/// </summary>
	[VisualLogicBlock ("IncreaseLevel", "UnityEngine/QualitySettings", ParentName = "QualitySettings Do")]
	[VisualLogicBlockDescription( "QualitySettings.IncreaseLevel()\r\n" +
			"\r\n"
	)]
	public class QualitySettingsIncreaseLevelDo1 : LogicBlock
	{
		public override void OnInitializeDefaultData()
		{
			// Setup output triggers
			RegisterOutputTrigger( "Exit" );
		}

		[EntryTrigger()]
		public void In()
		{
			// Invoke Action
			QualitySettings.IncreaseLevel();

			// Activate output trigger
			ActivateTrigger();

			// Invoke events
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	
	/// <summary>
	/// DecreaseLevel counterpart of the IncreaseLevel block, with the same flag pass-through.
	/// </summary>
	[VisualLogicBlock ("DecreaseLevel", "UnityEngine/QualitySettings", ParentName = "QualitySettings Do")]
	[VisualLogicBlockDescription( "QualitySettings.DecreaseLevel()\r\n" +
			"\r\n" +
			"Input parameters:\r\n" +
			" - applyExpensiveChanges (Boolean)\r\n" +
			"\r\n" +
			"Output parameters:\r\n" +
			" - applyExpensiveChanges (Boolean)\r\n"
	)]
	public class QualitySettingsDecreaseLevelDo : LogicBlock
	{
		// Input variables
		public Variable applyExpensiveChangesIn;

		// Output variables
		public Variable applyExpensiveChangesOut;



		public override void OnInitializeDefaultData()
		{
			// Setup output triggers
			RegisterOutputTrigger( "Exit" );
		}

		[EntryTrigger()]
		public void In()
		{
			// Invoke Action
			QualitySettings.DecreaseLevel((Boolean) applyExpensiveChangesIn.Value);
			applyExpensiveChangesOut.Value = applyExpensiveChangesIn.Value;

			// Activate output trigger
			ActivateTrigger();

			// Invoke events
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	
	
	
	/// <summary>
	/// Parameterless DecreaseLevel variant.
	/// </summary>
	[VisualLogicBlock ("DecreaseLevel", "UnityEngine/QualitySettings", ParentName = "QualitySettings Do")]
	[VisualLogicBlockDescription( "QualitySettings.DecreaseLevel()\r\n" +
			"\r\n"
	)]
	public class QualitySettingsDecreaseLevelDo1 : LogicBlock
	{
		public override void OnInitializeDefaultData()
		{
			// Setup output triggers
			RegisterOutputTrigger( "Exit" );
		}

		[EntryTrigger()]
		public void In()
		{
			// Invoke Action
			QualitySettings.DecreaseLevel();

			// Activate output trigger
			ActivateTrigger();

			// Invoke events
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	
	/// <summary>
	/// Returns the instance ID of the QualitySettings object in QualitySettingsIn. Unlike the
	/// property blocks, it tests for null directly instead of through check_null, and it does not
	/// call ActivateCustomTriggers.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock ("GetInstanceID", "UnityEngine/QualitySettings", ParentName = "[Inherited] QualitySettings Do")]
	[VisualLogicBlockDescription( "QualitySettings.GetInstanceID()\r\n" +
			"\r\n" +
			"Input parameters:\r\n" +
			" - QualitySettings Instance (QualitySettings)\r\n" +
			"\r\n" +
			"Output parameters:\r\n" +
			" - result (Int32)\r\n"
	)]
	public class QualitySettingsGetInstanceIDDo : LogicBlock
	{
		// Custom declarations
		public Variable QualitySettingsIn;

		// Output variables
		[Parameter( VariableType.Out, typeof(String), Name = "Error Message" )]
		public Variable errorMessage;
		[Parameter( "result", VariableType.Out, typeof(Int32) )]
		public Variable result;



		public override void OnInitializeDefaultData()
		{
			// Setup output triggers
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger()]
		public void In()
		{
			var QualitySettingsInstance = QualitySettingsIn.Value as QualitySettings;
			
			if (QualitySettingsInstance == null)
			{
				// This message differs from the property blocks by naming "QualitySettings
				// Instance".
				errorMessage.Value = "QualitySettings Instance is NULL";
			
				ActivateTrigger("Error");
			
				// Stops so that result stays unwritten and Exit does not fire after Error.
				return;
			}
			
			// Invoke Action
			result.Value = QualitySettingsInstance.GetInstanceID();

			// Activate output trigger
			ActivateTrigger();
		}
	}

	#endregion
}
