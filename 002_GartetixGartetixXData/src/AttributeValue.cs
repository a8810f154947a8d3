using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using Gartetix.GartetixX.Log;

namespace Gartetix.GartetixX.Data
{
	/// <summary>
	/// Base of the values that projects, folders, report collections, reports and report items
	/// hold for their attributes.
	/// </summary>
	public abstract class AttributeValue : ModelBase
	{
		#region Attribute relations

		/// <summary>
		/// The attribute the value is for.
		/// </summary>
		public int AttributeID { get; set; }

		[ForeignKey("AttributeID")]
		public virtual Attribute Attribute { get; set; }

		#endregion

		#region Value

		/// <summary>
		/// The chosen option, for list-based attributes.
		/// </summary>
		public int? AttributeOptionID { get; set; }

		/// <summary>
		/// The value as text.
		/// </summary>
		public string Value { get; set; }

		/// <summary>
		/// True when the value was inherited from the level above.
		/// </summary>
		public bool Inherited { get; set; }

		/// <summary>
		/// True when the value is disabled.
		/// </summary>
		public bool IsDisabled { get; set; }

		#endregion

		#region CheckIncrementalValueAvailability

		/// <summary>
		/// Draws the next value of an incremental attribute: raises the attribute's counter by
		/// one (saved with the context's next SaveChanges) and gives the new counter value, as
		/// text in aNewValue. All levels (aCollectionType) draw from the attribute's one counter.
		/// Returns false, with no value, when the attribute is not found or not incremental.
		/// </summary>
		public bool CheckIncrementalValueAvailability(CurrentUserEnvironment aEnvironment, Entities aContext, AttributeValueCollectionType aCollectionType,
			out string aNewValue, out int aNewCounterValue)
		{
			aNewValue = null;
			aNewCounterValue = 0;

			// Find gives the tracked attribute, so the raised counter is saved.
			var lAttribute = aContext.Attributes.Find(AttributeID);
			if (lAttribute == null || lAttribute.AttributeDataType != AttributeDataType.Incremental)
			{
				return false;
			}

			lAttribute.IncrementalCounter++;
			aNewCounterValue = lAttribute.IncrementalCounter;
			aNewValue = aNewCounterValue.ToString();
			return true;
		}

		#endregion

		#region Copy

		/// <summary>
		/// Copies the value of aSource, with its attribute taken from project aTargetProjectId
		/// where that project has one of the same name (see Attribute.GetAttributeIdInProject).
		/// IsDisabled is carried over only when aApplyDisabledFlags is set.
		/// </summary>
		protected void CopyValueFrom(Entities aContext, AttributeValue aSource, int aTargetProjectId, bool aApplyDisabledFlags)
		{
			AttributeID = Attribute.GetAttributeIdInProject(aContext, aSource.AttributeID, aTargetProjectId);
			AttributeOptionID = aSource.AttributeOptionID;
			Value = aSource.Value;
			Inherited = aSource.Inherited;
			IsDisabled = aApplyDisabledFlags && aSource.IsDisabled;
		}

		#endregion

		#region Inheritance

		/// <summary>
		/// Inherits the values of a parent level into the values of one report or report item,
		/// by the rule of ReportCollection.InheritAttributeValues: only values of inheritable
		/// attributes meant for the level (aIsForLevel), none that the level holds already, and
		/// a new counter value for incremental attributes. It returns the job step tuple advanced
		/// by one, or unchanged on cancel or when it is null.
		/// </summary>
		internal static Tuple<int, int> InheritFromParent<T>(CurrentUserEnvironment aEnvironment, Entities aContext, bool aSaveChangesImmediatly,
			Tuple<int, int> aJobSteps, BackgroundWorker aJobWorker, string aLevelName, int aLevelID,
			Func<IEnumerable<AttributeValue>> aGetParentValues, Expression<Func<T, bool>> aIsLevelValue,
			Func<Attribute, bool> aIsForLevel, AttributeValueCollectionType aLevel, Func<T> aCreateLevelValue) where T : AttributeValue
		{
			try
			{
				if (aJobWorker != null && aJobWorker.CancellationPending)
				{
					return aJobSteps;
				}

				if (aContext != null)
				{
					var lChildAttributeValues = aContext.Set<T>().AsNoTracking().Where(aIsLevelValue).ToList();
					var lHasNewAttributeValues = false;
					foreach (var lAttributeValue in aGetParentValues())
					{
						if (lAttributeValue.Attribute == null)
						{
							lAttributeValue.Attribute = aContext.Attributes.AsNoTracking().FirstOrDefault(x => x.AttributeID == lAttributeValue.AttributeID);
						}

						if (lAttributeValue.Attribute.Inheritable && aIsForLevel(lAttributeValue.Attribute)
							&& !lChildAttributeValues.Any(x => x.AttributeID == lAttributeValue.AttributeID && x.Value == lAttributeValue.Value && x.AttributeOptionID == lAttributeValue.AttributeOptionID))
						{
							var lDataType = lAttributeValue.Attribute.AttributeDataType;
							var lNewValue = (string)null;
							var lIncrementalAttributeSave = lDataType == AttributeDataType.Incremental
								&& lAttributeValue.CheckIncrementalValueAvailability(aEnvironment, aContext, aLevel, out lNewValue, out _);

							var lNewAttributeValue = aCreateLevelValue();
							lNewAttributeValue.AttributeID = lAttributeValue.AttributeID;
							lNewAttributeValue.AttributeOptionID = lAttributeValue.AttributeOptionID;
							lNewAttributeValue.CreatedByID = aEnvironment.CurrentUser.UserID;
							lNewAttributeValue.CreationDate = DateTime.Now;
							lNewAttributeValue.Inherited = true;
							lNewAttributeValue.Value = lIncrementalAttributeSave ? lNewValue : lAttributeValue.Value;

							// list-based data types take a missing option ID from the value
							if ((lDataType == AttributeDataType.EditableList || lDataType == default(AttributeDataType) || lDataType == AttributeDataType.Pair)
								&& !lNewAttributeValue.AttributeOptionID.HasValue
								&& Int32.TryParse(lNewAttributeValue.Value, out int lValue))
							{
								lNewAttributeValue.AttributeOptionID = lValue;
							}

							lHasNewAttributeValues = true;
							lChildAttributeValues.Add(lNewAttributeValue);
							aContext.Set<T>().Add(lNewAttributeValue);
						}
					}

					if (aSaveChangesImmediatly && lHasNewAttributeValues)
					{
						aContext.SaveChanges();
					}
				}
			}
			catch (Exception)
			{
				aEnvironment.Log(ErrorLogLevel.Fault, aLevelName + ".InheritAttributeValues()", $"Error inheriting AttributeValues for {aLevelName}ID: {aLevelID}. ");
				throw;
			}

			if (aJobWorker != null && aJobSteps != null && !aJobWorker.CancellationPending)
			{
				// Item1 counts finished steps and Item2 is the total; 100 is left to the caller.
				aJobSteps = new Tuple<int, int>(aJobSteps.Item1 + 1, aJobSteps.Item2);
				var lProgress = (int)Math.Round(100.0 * aJobSteps.Item1) / aJobSteps.Item2;
				if (lProgress != 100)
				{
					aJobWorker.ReportProgress(lProgress);
				}
			}
			return aJobSteps;
		}

		#endregion
	}
}
