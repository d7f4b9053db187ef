using Newtonsoft.Json;

namespace Obsalin{
	public class AppSettings{
		public string PhoneFormat { get; set; }
		public string FilterPhoneInitial { get; set; }
		public string Username { get; set; }
		public string Password { get; set; }
		public bool IsSaveOnlyHasPhone { get; set; }
		
		public int IntervalListMin { get; set; }
		public int IntervalListMax { get; set; }
		public int IntervalNextPageMin { get; set; }
		public int IntervalNextPageMax { get; set; }
		public int IntervalDetailMin { get; set; }
		public int IntervalDetailMax { get; set; }
		
		public string FilterUrls { get; set; }
		
		public AppSettings(){
			Username = "";
			Password = "";
			PhoneFormat = global::Module1.SERT("", 1639809417);
			FilterPhoneInitial = global::Module1.SERT("苙苗苕苗苔", 771326700);
			IsSaveOnlyHasPhone = false;
			IntervalListMin = 1;
			IntervalListMax = 5;
			IntervalNextPageMin = 1;
			IntervalNextPageMax = 5;
			IntervalDetailMin = 1;
			IntervalDetailMax = 5;
			FilterUrls = global::Module1.SERT("ټٿٳذٰ٬سٺٿ٪ٿذٰٻ٪٢ٽ٬ٷ٪ٻٱذٽٱٳ٢ٺٱ٫ټٲٻٽٲٷٽٵذٰٻ٪٢ٸٿٽٻټٱٱٵذٰٻ٪٢ٸٽٹسٿٮٷذٻ٦ٮٱٰٻٿذٽٱٳ٢ٹٱٱٹٲٻسٿٰٿٲ٧٪ٷٽ٭ذٽٱٳ٢ٹٱٱٹٲٻٿٺ٭ٻ٬٨ٷٽٻ٭ذٽٱٳ٢ٹٱٱٹٲٻ٭٧ٰٺٷٽٿ٪ٷٱٰذٽٱٳ٢ٹٱٱٹٲٻ٫٭ٻ٬ٽٱٰ٪ٻٰ٪ذٽٱٳ٢ٹ٭٪ٿ٪ٷٽذٽٱٳ٢ٳٹٷٺذٽٱٳ٢٪ٷٵ٪ٱٵذٽٱٳ٢٪٬ٿٽٵٷٰٹذٱٲ٦س٭٪ذٽٱٳ٢٩٤٬ٵ٪ذٽٱٳ٢ٹٱذٻ٬ٱسٿٺ٨ٻ٬٪ٷ٭ٷٰٹذٽٱٳ٢ٹٱذٻ٬ٱسٿٺ٨ٻ٬٪ٷ٭ٷٰٹذٽٱٳرٻٿٽ٪٬ٲذٹٱ٢ٷذټٰٹٮ٬ٳذٽٱٳ٢ټٱٰٹٿٽٿٳ٭ذٽٱٳ٢٭٪ٿ٪ٷٽذٻٿټٷٺ٭ذٽٱٳ", 1327040030);
		}
	}
}
