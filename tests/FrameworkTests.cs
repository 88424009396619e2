/*
 * Checks that Facade gives a notification only to a responder that listed its type, passing type
 * and body through unchanged. It also checks that registering the same responder twice throws.
 */
using System;
using System.Collections.Generic;
using Game.FrameWork.Core;
using Game.FrameWork.Interfaces;
using Xunit;

public class NoticeHubTests
{
	class Responder : INoticeResponder
	{
		public readonly List<INotification> Got = new List<INotification>();
		/// <summary>
		/// Only "a_notice" is listed, so "other_notice" must not arrive.
		/// </summary>
		public IList<string> NotificationList() { return new[] { "a_notice" }; }
		public void NotifyHandler(INotification note) { Got.Add(note); }
	}

	[Fact]
	public void ResponderGetsTypeAndBody_AndSecondRegistrationThrows()
	{
		var hub = new Facade();
		var r = new Responder();
		hub.RegisterResponder(r);
		var body = new object();
		hub.SendNotification("a_notice", body);
		hub.SendNotification("other_notice");
		Assert.Single(r.Got);
		Assert.Equal("a_notice", r.Got[0].Type);
		Assert.Same(body, r.Got[0].Body);
		// Assert.Throws requires exactly Exception, not a subclass.
		Assert.Throws<Exception>(() => hub.RegisterResponder(r));
	}
}
