/*
 * Turns the constructor's name into a localized description on first read, using it as a key into
 * one resource manager shared by all instances.
 */
namespace DevExpress.XtraScheduler.Extensions.Utils {
	using System.Resources;
	using System;

	[AttributeUsage(AttributeTargets.All)]
	class DevExpressXtraSchedulerExtensionsLocalizedDescriptionAttribute : System.ComponentModel.DescriptionAttribute {
		static ResourceManager rm;
		bool loaded;
		public DevExpressXtraSchedulerExtensionsLocalizedDescriptionAttribute(string name) : base(name) { }
		public override string Description {
			get {
				if(!loaded) {
					loaded = true;
					if(rm == null) {
						// The second null check inside the lock stops concurrent first reads from
						// each creating a manager.
						lock(typeof(DevExpressXtraSchedulerExtensionsLocalizedDescriptionAttribute)) {
							if(rm == null) {
								rm = new ResourceManager("DevExpress.XtraScheduler.Descriptions", typeof(DevExpressXtraSchedulerExtensionsLocalizedDescriptionAttribute).Assembly);
							}
						}
					}
					// Here base.Description still holds the key; the looked-up text replaces it.
					DescriptionValue = rm.GetString(base.Description);
				}
				return base.Description;
			}
		}
	}
}
