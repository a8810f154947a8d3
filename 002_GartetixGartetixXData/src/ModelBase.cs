using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using Gartetix.GartetixX.Log;

namespace Gartetix.GartetixX.Data
{
	/// <summary>
	/// Base of the model classes: the ID they are bound by, the texts they are shown and
	/// filtered by, and the sorting number and creation and modification stamps that their
	/// tables hold. It is not mapped itself; its columns belong to each derived table.
	/// </summary>
	public abstract class ModelBase
	{
		#region ID

		/// <summary>
		/// The primary key of the derived class, under one name for binding.
		/// </summary>
		[NotMapped]
		public abstract int ID { get; }

		#endregion

		#region Stamps

		/// <summary>
		/// The position of the row among its siblings.
		/// </summary>
		public int? SortingNumber { get; set; }

		/// <summary>
		/// When the row was created.
		/// </summary>
		public DateTime? CreationDate { get; set; }

		/// <summary>
		/// The UserID of the user who created the row.
		/// </summary>
		public int? CreatedByID { get; set; }

		/// <summary>
		/// When the row was last changed.
		/// </summary>
		public DateTime? LastModifiedDate { get; set; }

		/// <summary>
		/// The UserID of the user who last changed the row.
		/// </summary>
		public int? LastModifiedByID { get; set; }

		#endregion

		#region IModelBase helpers

		/// <summary>
		/// The text the object is shown with; ToString unless a class overrides it.
		/// </summary>
		public virtual string DisplayName => ToString();

		/// <summary>
		/// DisplayName in lower case, for filters typed in.
		/// </summary>
		public virtual string FilterDisplayName => DisplayName?.ToLower();

		/// <summary>
		/// A first language independent value to filter by; empty unless a class overrides it.
		/// </summary>
		public virtual string FilterPropertyOne => String.Empty;

		/// <summary>
		/// A second language independent value to filter by; empty unless a class overrides it.
		/// </summary>
		public virtual string FilterPropertyTwo => String.Empty;

		#endregion

		#region DeepCopy helper

		/// <summary>
		/// The frame of the DeepCopy methods: loads the source untracked, lets aCopyValues copy
		/// its values into a new unsaved instance, keeps its sorting number and sets new creation
		/// and modification stamps. A missing source gives a new empty instance. An error is
		/// logged with the source ID and rethrown.
		/// </summary>
		protected static T CopyFromSource<T>(CurrentUserEnvironment aEnvironment, Entities aContext, int aSourceId,
			Expression<Func<T, bool>> aIsSource, Action<T, T> aCopyValues) where T : ModelBase, new()
		{
			try
			{
				var lCopy = new T();

				var lSource = aContext.Set<T>().AsNoTracking().FirstOrDefault(aIsSource);
				if (lSource != null)
				{
					aCopyValues(lSource, lCopy);
					lCopy.SortingNumber = lSource.SortingNumber;
					lCopy.CreationDate = DateTime.Now;
					lCopy.CreatedByID = aEnvironment.CurrentUserId;
					lCopy.LastModifiedDate = DateTime.Now;
					lCopy.LastModifiedByID = aEnvironment.CurrentUserId;
				}
				return lCopy;
			}
			catch (Exception)
			{
				aEnvironment.Log(ErrorLogLevel.Error, typeof(T).Name + ".DeepCopy", "Error while generating deep copy for " + typeof(T).Name + ": " + aSourceId);
				throw;
			}
		}

		#endregion
	}
}
