using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Gartetix.GartetixX.Data
{
	/// <summary>
	/// Base of the templates that new report collection settings preselect: their key, their
	/// name and whether they are the default.
	/// </summary>
	public abstract class TemplateBase
	{
		/// <summary>
		/// The TemplateID column of the template's table.
		/// </summary>
		[Key]
		public int TemplateID { get; set; }

		/// <summary>
		/// The name of the template.
		/// </summary>
		[Column(TypeName = "nvarchar")]
		public string TemplateName { get; set; }

		/// <summary>
		/// True for the template that new report collection settings take first.
		/// </summary>
		public bool DefaultTemplate { get; set; }
	}
}
