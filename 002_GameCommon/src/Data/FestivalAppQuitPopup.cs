/*
 * An app-quit popup event, a Festival with a set of image and link items. Its Validate returns
 * every base error first and then requires at least one item.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace GameCommon.Data
{
	// 어플 종료 팝업 이벤트
	public class FestivalAppQuitPopup : Festival
	{
		public Item[] Items { get; set; }

		public override IEnumerable<ValidationResult> Validate()
		{
			foreach (var vr in base.Validate())
			{
				yield return vr;
			}

			if (Items == null || Items.Length == 0)
			{
				yield return new ValidationResult() { ErrorMessage = "팝업 항목을 하나 이상 입력해 주세요.", PropertyNames = new[] { "Items" } };
			}
		}

		public class Item
		{
			public string ImageUrl { get; set; }

			public string LinkUrl { get; set; }
		}
	}
}
