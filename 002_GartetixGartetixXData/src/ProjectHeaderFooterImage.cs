/*
 * Holds an image placed in a project's header or footer, keyed by its own identity column and tied
 * to one project; DeepCopy builds an unsaved copy of a stored row, copying layout values, stamping
 * new audit fields and duplicating the image bytes through BinaryImage.DeepCopy. Project.DeepCopy
 * adds each copy to the new project's HeaderFooterImages, so the project link comes from that
 * collection, not from this method.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using Gartetix.GartetixX.Log;

namespace Gartetix.GartetixX.Data
{
	public class ProjectHeaderFooterImage : HeaderFooterImageBase, IHeaderFooterImage
	{
		#region Primary key

		// Primary key column
		[Key]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int ProjectHeaderFooterImageID { get; set; }

		#endregion

		#region Project relations

		/// <summary>
		/// Not nullable, so every image must belong to a project.
		/// </summary>
		public int ProjectID { get; set; }

		[ForeignKey("ProjectID")]
		public Project Project { get; set; }

		#endregion

		#region ID

		/// <inheritdoc/>
		[NotMapped]
		public override int ID => ProjectHeaderFooterImageID;

		#endregion

		#region DeepCopy

		public static ProjectHeaderFooterImage DeepCopy(CurrentUserEnvironment aEnvironment, Entities aContext, int aSourceHeaderFooterId)
		{
			try
			{
				// Created before the lookup, so an unknown id returns this empty instance, not
				// null.
				var lCopyProjectHeaderFooterImage = new ProjectHeaderFooterImage();

				// Read without tracking, so the source row is not attached to the context.
				var lSourceProjectHeaderFooterImage = aContext.ProjectHeaderFooterImages
				.AsNoTracking()
				.FirstOrDefault(s => s.ProjectHeaderFooterImageID == aSourceHeaderFooterId);
				if (lSourceProjectHeaderFooterImage != null)
				{
					lCopyProjectHeaderFooterImage.ImagePositionIsHeaderOrFooter = lSourceProjectHeaderFooterImage.ImagePositionIsHeaderOrFooter;
					lCopyProjectHeaderFooterImage.ImageFileSize = lSourceProjectHeaderFooterImage.ImageFileSize;
					lCopyProjectHeaderFooterImage.ImageWidthPrintInMM = lSourceProjectHeaderFooterImage.ImageWidthPrintInMM;
					lCopyProjectHeaderFooterImage.ImageHeightPrintInMM = lSourceProjectHeaderFooterImage.ImageHeightPrintInMM;
					lCopyProjectHeaderFooterImage.ImagePaddingLeftPrintInMM = lSourceProjectHeaderFooterImage.ImagePaddingLeftPrintInMM;
					lCopyProjectHeaderFooterImage.PrintToEdge = lSourceProjectHeaderFooterImage.PrintToEdge;
					lCopyProjectHeaderFooterImage.SortingNumber = lSourceProjectHeaderFooterImage.SortingNumber;
					// Audit fields take the current time and user instead of the source's values.
					lCopyProjectHeaderFooterImage.CreationDate = DateTime.Now;
					lCopyProjectHeaderFooterImage.CreatedByID = aEnvironment.CurrentUserId;
					lCopyProjectHeaderFooterImage.LastModifiedDate = DateTime.Now;
					lCopyProjectHeaderFooterImage.LastModifiedByID = aEnvironment.CurrentUserId;

					// Value throws when the source has no BinaryImageID; the catch below logs and
					// rethrows it.
					var lCopyBinaryImage = BinaryImage.DeepCopy(aEnvironment, aContext, lSourceProjectHeaderFooterImage.BinaryImageID.Value, true);
					lCopyProjectHeaderFooterImage.BinaryImage = lCopyBinaryImage;

                }
                return lCopyProjectHeaderFooterImage;
			}
			catch (Exception)
			{
				aEnvironment.Log(ErrorLogLevel.Error, "ProjectHeaderFooterImage.DeepCopy", "Error while generating deep copy for ProjectHeaderFooterImage: " + aSourceHeaderFooterId);
				throw;
			}
		}

		#endregion
	}
}
