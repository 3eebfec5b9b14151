/*
 * Turns one WuBook booking, given as XML-RPC structs, into a B2011GetBookingResponse.Booking, with
 * its customer, optional credit card and one entry per booked room. Booking-level fields decide
 * the action (create, modify or cancel) and whether prices need tax added, and each room then
 * reads those choices. Each room's day records are sorted, merged into stays, adjusted by offers
 * and taxes, and given guests and extras. Guest fallbacks and extras that name no room go only to
 * the first room, so the order of booked_rooms matters. When fullDetails is set, ancillary data is
 * written as text into the customer comment.
 */
using FamilyHotel.XmlRpc;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using WuBook;

namespace FamilyHotelWuBook
{
    /// <summary>
    /// Has no state of its own; all data passes through the arguments of Convert.
    /// </summary>
    public static class BookingMappingHelper
    {
        /// <summary>
        /// Unboxes int and double directly before converting. Any other type goes to
        /// Convert.ToDecimal(object), which needs an IConvertible value and throws if it isn't one,
        /// for example a nested struct.
        /// </summary>
        private static decimal ConvertAsDecimal(object value)
        {
            if (value is int)
            {
                return System.Convert.ToDecimal((int)value);
            }
            else if (value is double)
            {
                return System.Convert.ToDecimal((double)value);
            }
            else
                return System.Convert.ToDecimal(value);
        }
        /// <summary>
        /// Returns null for a cancelled booking that was also modified (status 5 and was_modified
        /// 1), so callers must handle null. xmlRpcCCInfo may be null, and then no card is set.
        /// fullDetails only controls whether ancillary text is added to the customer comment.
        /// Missing required keys, such as reservation_code or men, make the indexer or the casts
        /// fail.
        /// </summary>
        public static B2011GetBookingResponse.Booking Convert(XmlRpcStruct xmlRpcBooking, XmlRpcStruct xmlRpcCCInfo, ChannelInfo channelInfos, bool fullDetails)
        {
            // the booking
            B2011GetBookingResponse.Booking booking = new B2011GetBookingResponse.Booking();
            booking.customer = new B2011GetBookingResponse.BookingCustomer();
            // id begins as the WuBook reservation code; the modify branch below may replace it
            // with the code of the modified reservation.
            booking.id = xmlRpcBooking["reservation_code"].ToString();
            // The value must be a boxed int, otherwise the cast throws InvalidCastException.
            booking.originId = (int)xmlRpcBooking["id_channel"];

            // Channel 0 is a direct booking, so WuBook's own code also serves as the distributor
            // id.
            if (booking.originId == 0)
            {
                booking.origin = "WuBook";
                booking.distributorId = booking.id;
            }
            else
            {
                // get channel details from channel data provided
                ChannelInfoDetails channel = (ChannelInfoDetails)typeof(ChannelInfo).GetField(string.Format("p{0}", booking.originId)).GetValue(channelInfos);
                // The channel was looked up by reflection on the ChannelInfo field named "p" plus
                // the id, so id_channel 12 reads field p12. If no such field exists, GetField
                // returns null and the GetValue call throws.
                booking.origin = channel.name;
                // For channel bookings, the distributor id is the channel's own reservation code,
                // not the WuBook one.
                booking.distributorId = xmlRpcBooking["channel_reservation_code"].ToString();
            }

            // Defaults to true, so prices stay as sent unless channel_data explicitly sets
            // vat_included to "0". This flag is read later in the per-room tax step.
            bool includesTax = true;
            // WuBook designed the original xml response in different ways depending on 
            // channel supplier. In some cases price includes tax and in some cases no.
            if (xmlRpcBooking.Contains("channel_data") && xmlRpcBooking["channel_data"] is XmlRpcStruct)
            {
                XmlRpcStruct channelData = (XmlRpcStruct)xmlRpcBooking["channel_data"];
                // Only the exact string "0" turns the flag off; a missing key or any other value
                // keeps tax as included.
                if (channelData.ContainsKey("vat_included") && channelData["vat_included"].ToString() == "0")
                {
                    includesTax = false;
                }                
            }

            // if not available just an empty string
            if (xmlRpcBooking.Contains("currency"))
            {
                // currency is always a one-element array, which keeps the same shape whether or
                // not the key is present.
                booking.currency = new string[] { xmlRpcBooking["currency"].ToString() };
            }
            else
            {
                booking.currency = new string[] { "" };
            }

            // if it's a canceled booking there isn't such property like booked_rooms
            if ((int)xmlRpcBooking["status"] == 5)
            {
                // A cancellation that was not modified continues through the full mapping and
                // returns a booking whose action is Cancel.
                booking.action = B2011GetBookingResponse.ActionList.Cancel;
                if ((int)xmlRpcBooking["was_modified"] == 1)
                {
                    // if it's a canceled booking and it has been modified it means it'll take 2 steps :
                    // first one is to cancel the whole booking; should be followed by another one which 
                    // will create a new booking [the modified one]. just work like we did with
                    // the ota provider.
                    return null;
                }
            }
            else
            {
                // Modify is chosen only when modified_reservations is not an object array and can
                // be cast to a non-empty int array; in every other case the booking is a Create.
                if (!(xmlRpcBooking["modified_reservations"] is object[]) && ((int[])xmlRpcBooking["modified_reservations"]).Length > 0)
                {
                    booking.action = B2011GetBookingResponse.ActionList.Modify;
                    // The booking id becomes the first modified reservation's id, so it points at
                    // the reservation that is being changed.
                    booking.id = ((int[])xmlRpcBooking["modified_reservations"])[0].ToString();
                }
                else
                {
                    booking.action = B2011GetBookingResponse.ActionList.Create;
                }
            }

            // amount may arrive as an int or a double; ConvertAsDecimal handles both.
            booking.totalAmount = ConvertAsDecimal(xmlRpcBooking["amount"]);
            // paidAmount is set only when the fee is a non-empty value, and dueAmount is then
            // forced to zero whatever the amounts are.
            if (xmlRpcBooking["payment_gateway_fee"].ToString() != "")
            {
                booking.paidAmount = ConvertAsDecimal(xmlRpcBooking["payment_gateway_fee"]);
            }
            booking.dueAmount = 0m;

            // paxCount adds men and children at booking level; it is not taken from any room.
            booking.paxCount = (int)xmlRpcBooking["men"] + (int)xmlRpcBooking["children"];

            // The format must match exactly, for example "25/12/2023 14:05:00", or ParseExact
            // throws FormatException.
            DateTime dateReceived = DateTime.ParseExact(xmlRpcBooking["date_received_time"].ToString(), "dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture);
            // Written as a sortable local timestamp with no time zone, for example
            // "2023-12-25T14:05:00".
            booking.lastModificationDate = dateReceived.ToString("yyyy-MM-ddTHH:mm:ss");

            // "--" stands for no arrival hour here, so arrivalTime is left unset.
            if (xmlRpcBooking["arrival_hour"].ToString() != "--")
            {
                booking.arrivalTime = xmlRpcBooking["arrival_hour"].ToString();
            }

            // client
            booking.customer.contact = new B2011GetBookingResponse.BookingCustomerContact();
            booking.customer.contact.address = new B2011GetBookingResponse.BookingCustomerContactAddress();
            booking.customer.firstName = xmlRpcBooking["customer_name"].ToString();
            booking.customer.lastName = xmlRpcBooking["customer_surname"].ToString();
            // The placeholders "--" for country and "." for city are skipped, so those fields stay
            // unset and are not stored as text.
            if (xmlRpcBooking["customer_country"].ToString() != "--")
            {
                booking.customer.contact.address.country = xmlRpcBooking["customer_country"].ToString();
            }
            booking.customer.contact.address.postalCode = xmlRpcBooking["customer_zip"].ToString();
            booking.customer.contact.address.Value = xmlRpcBooking["customer_address"].ToString();
            if (xmlRpcBooking["customer_city"].ToString() != ".")
            {
                booking.customer.contact.address.city = xmlRpcBooking["customer_city"].ToString();
            }
            booking.customer.contact.phone = xmlRpcBooking["customer_phone"].ToString();
            booking.customer.contact.email = xmlRpcBooking["customer_mail"].ToString();
            booking.customer.comment = xmlRpcBooking["customer_notes"].ToString();

            // Ancillary text is built only when fullDetails is true and ancillary is a struct.
            // Known keys are written in a fixed order, and room blocks come last.
            if (fullDetails && xmlRpcBooking.Contains("ancillary") && xmlRpcBooking["ancillary"] is XmlRpcStruct)
            {
                // Each non-empty entry becomes a "Key:value" line, so an empty builder means there
                // was nothing to append.
                var sb = new StringBuilder();
                XmlRpcStruct ancillary = (XmlRpcStruct)xmlRpcBooking["ancillary"];
                if (ancillary.Contains("Payment Collect") && !string.IsNullOrEmpty(ancillary["Payment Collect"].ToString()))
                {
                    sb.AppendLine(string.Format("Payment Collect:{0}", ancillary["Payment Collect"]));
                }
                if (ancillary.Contains("Commission") && !string.IsNullOrEmpty(ancillary["Commission"].ToString()))
                {
                    sb.AppendLine(string.Format("Commission:{0}", ancillary["Commission"]));
                }
                if (ancillary.Contains("Cancellation policy") && !string.IsNullOrEmpty(ancillary["Cancellation policy"].ToString()))
                {
                    sb.AppendLine(string.Format("Cancellation policy:{0}", ancillary["Cancellation policy"]));
                }
                if (ancillary.Contains("booker is genius") && !string.IsNullOrEmpty(ancillary["booker is genius"].ToString()))
                {
                    sb.AppendLine(string.Format("booker is genius:{0}", ancillary["booker is genius"]));
                }

                // Daily prices can arrive in two forms. As a struct, only its keys are listed. As
                // a string, it is parsed as a bracketed list.
                if (ancillary.Contains("Daily prices"))
                {
                    if (ancillary["Daily prices"] is XmlRpcStruct)
                    {
                        XmlRpcStruct dailyPrices = (XmlRpcStruct)ancillary["Daily prices"];
                        sb.AppendLine("Daily prices:");
                        foreach (object key in dailyPrices.Keys)
                        {
                            sb.AppendLine(string.Format("   {0}", key));
                        }
                    }
                    else if (ancillary["Daily prices"] is string && !string.IsNullOrEmpty(ancillary["Daily prices"].ToString()))
                    {
                        // For example, "['10', '12']" loses its brackets, is split on commas, and
                        // each piece is trimmed of spaces and quotes, giving the lines "   10" and
                        // "   12".
                        string[] dailyPrices = ((string)ancillary["Daily prices"]).Trim(new char[] { '[', ']' }).Split(new char[] { ',' });
                        sb.AppendLine("Daily prices:");
                        foreach (string key in dailyPrices)
                        {
                            sb.AppendLine(string.Format("   {0}", key.Trim().Trim(new char[] { '\'' })));
                        }
                    }
                }

                if (ancillary.Contains("Expedia Virtual Card") && !string.IsNullOrEmpty(ancillary["Expedia Virtual Card"].ToString()))
                {
                    sb.AppendLine(string.Format("Expedia Virtual Card:{0}", ancillary["Expedia Virtual Card"]));
                }
                if (ancillary.Contains("Expedia Rates") && !string.IsNullOrEmpty(ancillary["Expedia Rates"].ToString()))
                {
                    sb.AppendLine(string.Format("Expedia Rates:{0}", ancillary["Expedia Rates"]));
                }
                if (ancillary.Contains("Source") && !string.IsNullOrEmpty(ancillary["Source"].ToString()))
                {
                    sb.AppendLine(string.Format("Source:{0}", ancillary["Source"]));
                }
                if (ancillary.Contains("Price including Expedia compensation") && !string.IsNullOrEmpty(ancillary["Price including Expedia compensation"].ToString()))
                {
                    sb.AppendLine(string.Format("Price including Expedia compensation:{0}", ancillary["Price including Expedia compensation"]));
                }
                if (ancillary.Contains("Expedia payment method") && !string.IsNullOrEmpty(ancillary["Expedia payment method"].ToString()))
                {
                    sb.AppendLine(string.Format("Expedia payment method:{0}", ancillary["Expedia payment method"]));
                }
                if (ancillary.Contains("Expedia payment model") && !string.IsNullOrEmpty(ancillary["Expedia payment model"].ToString()))
                {
                    sb.AppendLine(string.Format("Expedia payment model:{0}", ancillary["Expedia payment model"]));
                }

                // Keys starting with "Room (" hold per-room blocks. They are written in the
                // struct's key order, with their fields indented by three spaces.
                foreach (object key in ancillary.Keys)
                {
                    if (key.ToString().StartsWith("Room (") && ancillary[key] is XmlRpcStruct)
                    {
                        sb.AppendLine(key.ToString());
                        XmlRpcStruct roomAncillary = (XmlRpcStruct)ancillary[key];

                        if (roomAncillary.Contains("Info") && roomAncillary["Info"] is XmlRpcStruct)
                        {
                            XmlRpcStruct roomAncillaryInfo = (XmlRpcStruct)roomAncillary["Info"];
                            foreach (object innerKey in roomAncillaryInfo.Keys)
                            {
                                sb.AppendLine(string.Format("   {0}:{1}", innerKey, roomAncillaryInfo[innerKey]));
                            }
                        }
                        // Daily rates are listed only when the value is exactly a string array;
                        // any other shape is skipped silently.
                        if (roomAncillary.Contains("Daily rates") && roomAncillary["Daily rates"] is string[])
                        {
                            string[] dailyRates = (string[])roomAncillary["Daily rates"];
                            sb.AppendLine(string.Format("   Daily rates:"));
                            foreach (string dailyRate in dailyRates)
                            {
                                sb.AppendLine(string.Format("      {0}", dailyRate));
                            }
                        }
                        if (roomAncillary.Contains("Extra") && !string.IsNullOrEmpty(roomAncillary["Extra"].ToString()))
                        {
                            sb.AppendLine(string.Format("   Extra:{0}", roomAncillary["Extra"]));
                        }
                        if (roomAncillary.Contains("Smoking people") && !string.IsNullOrEmpty(roomAncillary["Smoking people"].ToString()))
                        {
                            sb.AppendLine(string.Format("   Smoking people:{0}", roomAncillary["Smoking people"]));
                        }
                        if (roomAncillary.Contains("Meal") && !string.IsNullOrEmpty(roomAncillary["Meal"].ToString()))
                        {
                            sb.AppendLine(string.Format("   Meal:{0}", roomAncillary["Meal"]));
                        }
                    }
                }

                // The ancillary text is added only when something was collected. An existing
                // customer note is kept first and separated from it by a dashed line.
                string ancillaryDetails = sb.ToString();
                if (!string.IsNullOrEmpty(ancillaryDetails))
                {
                    StringBuilder sb2 = new StringBuilder();
                    if (!string.IsNullOrEmpty(booking.customer.comment))
                    {
                        sb2.AppendLine(booking.customer.comment);
                        sb2.AppendLine("--------------------------");
                    }
                    sb2.AppendLine(ancillaryDetails);
                    booking.customer.comment = sb2.ToString();
                }
            }

            // Card data is mapped only when a card struct was passed in.
            if (xmlRpcCCInfo != null)
            {
                booking.customer.creditCard = new B2011GetBookingResponse.BookingCustomerCreditCard();
                booking.customer.creditCard.number = xmlRpcCCInfo["cc_number"].ToString();
                booking.customer.creditCard.cardHolder = xmlRpcCCInfo["cc_owner"].ToString();
                // "---" means no CVV, so cvc is left unset.
                if (xmlRpcCCInfo["cc_cvv"].ToString() != "---")
                {
                    booking.customer.creditCard.cvc = xmlRpcCCInfo["cc_cvv"].ToString();
                }
                // 1=visa 2=MC 
                if (xmlRpcCCInfo["cc_type"].ToString() == "1")
                {
                    booking.customer.creditCard.cardType = "Visa";
                }
                else if (xmlRpcCCInfo["cc_type"].ToString() == "2")
                {
                    booking.customer.creditCard.cardType = "MasterCard";
                }
                // cc_type values other than "1" and "2" leave cardType unset. The expiry string is
                // copied as received.
                booking.customer.creditCard.expiryDate = xmlRpcCCInfo["cc_expiring"].ToString();
            }
            // each room
            List<B2011GetBookingResponse.BookingRoom> bookingRooms = new List<B2011GetBookingResponse.BookingRoom>();
            // A null booked_rooms value becomes an empty array, which gives a booking with no
            // rooms and no error.
            object[] bookedRooms = (object[])xmlRpcBooking["booked_rooms"] ?? new object[0];
            // Set to false at the end of each pass, so it is true only for the first booked room.
            // Guest fallback and addons without id_room depend on it.
            var firstRoom = true;
            foreach (XmlRpcStruct bookedRoom in bookedRooms)
            {
                /*
                    You receive single rooms only to allow you to assign them to client booking.
                    Example :
                    You receive a booking for 3 rooms all for 3 nights. In your pms you'll see
                    only one room per reservation to assign but it'll be just 9 records
                    ( 3 nights * 3 rooms ).
                 */
                B2011GetBookingResponse.BookingRoom room = new B2011GetBookingResponse.BookingRoom();
                // Each room takes the booking-level action, so a cancelled booking also marks its
                // rooms as cancelled.
                room.status = booking.action;
                room.id = bookedRoom["room_id"].ToString();
                // uniqueId keeps the reservation code even when booking.id was replaced by a
                // modified reservation id.
                room.uniqueId = xmlRpcBooking["reservation_code"].ToString();
                // Each roomday holds one night with its day, rate_id and price. A missing key
                // makes the cast produce null, and the loop below then throws.
                object[] roomDays = (object[])bookedRoom["roomdays"];
                /* Every single room represents every single day.
                 * To avoid many single stays we join them until rate_id or price changes.*/
                List<B2011GetBookingResponse.BookingRoomStay> stays = new List<B2011GetBookingResponse.BookingRoomStay>();
                // stay is the stay currently being extended. It is null only before the first
                // night.
                B2011GetBookingResponse.BookingRoomStay stay = null;
                // minDate and maxDate start at opposite extremes so the first night parsed sets
                // both. Both are per room and are used later by per-day addons.
                var minDate = DateTime.MaxValue;
                var maxDate = DateTime.MinValue;
                // Nights are sorted by date so that merging only joins neighbours in time. Merging
                // checks rate and price only, not gaps between dates.
                foreach (XmlRpcStruct roomDay in roomDays.OrderBy(s =>
                {
                    return DateTime.ParseExact(((XmlRpcStruct)s)["day"].ToString(), "dd/MM/yyyy", CultureInfo.InvariantCulture);
                }))
                {
                    // A new stay starts on the first night or when rate_id or price changes. For
                    // example, nights on days 1 and 2 at 80 and day 3 at 90 give stays 1→3 and
                    // 3→4.
                    if (stay == null
                        || (stay != null &&
                          (stay.rateCode != roomDay["rate_id"].ToString()
                          || stay.unitPrice != ConvertAsDecimal(roomDay["price"]))
                          ))
                    {
                        stay = new B2011GetBookingResponse.BookingRoomStay();
                        stays.Add(stay);

                        // Because nights are sorted, the first night of the first stay already
                        // holds the minimum date; later checks never lower it.
                        DateTime from = DateTime.ParseExact(roomDay["day"].ToString(), "dd/MM/yyyy", CultureInfo.InvariantCulture);
                        if(from < minDate)
                        {
                            minDate = from;
                        }
                        stay.from = from.ToString("yyyy-MM-dd");
                        stay.rateCode = roomDay["rate_id"].ToString();
                        stay.quantity = 1;
                        stay.unitPrice = ConvertAsDecimal(roomDay["price"]);
                    }

                    // Every night, merged or not, moves the end of the current stay and the room's
                    // maxDate forward.
                    DateTime to = DateTime.ParseExact(roomDay["day"].ToString(), "dd/MM/yyyy", CultureInfo.InvariantCulture);
                    if (to > maxDate)
                    {
                        maxDate = to;
                    }
                    // to is exclusive, so it is the day after the last night, which is the
                    // check-out date.
                    stay.to = to.AddDays(1).ToString("yyyy-MM-dd");
                }

                // This is the sum of every night's price, and it must be taken
                // before any stay price is raised by the tax step below.
                var totalDailyPrices = roomDays.Sum(d => ConvertAsDecimal(((XmlRpcStruct)d)["price"]));

                // Offers, discounts and taxes are applied to each merged stay after all nights
                // have been grouped.
                foreach(var stay2 in stays)
                {
                    if (xmlRpcBooking.Contains("special_offer") && xmlRpcBooking["special_offer"] is XmlRpcStruct)
                    {
                        XmlRpcStruct specialOffer = (XmlRpcStruct)xmlRpcBooking["special_offer"];
                        // Only a stay whose rate code is "0" takes the special offer id. A stay
                        // that already has a real rate keeps it.
                        if (stay2.rateCode == "0" && !string.IsNullOrEmpty(specialOffer["id"].ToString()))
                        {
                            stay2.rateCode = specialOffer["id"].ToString();
                        }

                        // The discount is set only when the value is non-empty and not -1.
                        // discountSpecified is set along with it so the value is marked as
                        // present.
                        if (!string.IsNullOrEmpty(specialOffer["value"].ToString()) && ConvertAsDecimal(specialOffer["value"]) != -1)
                        {
                            stay2.discount = ConvertAsDecimal(specialOffer["value"]);
                            stay2.discountSpecified = true;
                        }
                    }

                    // Runs after the special offer step, so a discount id only fills a rate code
                    // that is still "0".
                    if (xmlRpcBooking.Contains("discount") && xmlRpcBooking["discount"] is XmlRpcStruct)
                    {
                        XmlRpcStruct discount = (XmlRpcStruct)xmlRpcBooking["discount"];
                        if (stay2.rateCode == "0" && discount.Contains("id") && !string.IsNullOrEmpty(discount["id"].ToString()))
                        {
                            stay2.rateCode = discount["id"].ToString();
                        }
                    }

                    // Tax is added only when channel_data said vat_included is "0".
                    if (!includesTax)
                    {
                        if (bookedRoom.Contains("ancillary") && bookedRoom["ancillary"] is XmlRpcStruct)
                        {
                            XmlRpcStruct ancillary = (XmlRpcStruct)bookedRoom["ancillary"];
                            if (ancillary.Contains("taxes") && !string.IsNullOrEmpty(ancillary["taxes"].ToString()))
                            {
                                decimal taxes =  ConvertAsDecimal(ancillary["taxes"]);
                                // The room's tax is spread in proportion to price. With three
                                // nights at 100 (total 300) and taxes of 30, each unitPrice
                                // becomes 100 + round(100·30/300, 2) = 110. A zero total throws
                                // DivideByZeroException.
                                stay2.unitPrice = stay2.unitPrice + Math.Round(stay2.unitPrice * taxes / totalDailyPrices, 2);
                            }
                        }
                    }

                }


                // The stays are stored only after all per-stay adjustments are complete.
                room.stays = stays.ToArray();

                // at this point we only have room data, not occupancy data - only addons will be provided
                // so for now just fill it up with guests
                List<B2011GetBookingResponse.BookingRoomGuest> guests = new List<B2011GetBookingResponse.BookingRoomGuest>();
                // Guests come from the room's ancillary counts. Each guest only has an age range,
                // and only the first adult has a name.
                if (bookedRoom.Contains("ancillary") && bookedRoom["ancillary"] is XmlRpcStruct)
                {
                    XmlRpcStruct ancillary = (XmlRpcStruct)bookedRoom["ancillary"];
                    // Adults get ageRange 0. The count must be a boxed int, or the cast throws.
                    if (ancillary.Contains("guests_adults") && !string.IsNullOrEmpty(ancillary["guests_adults"].ToString()))
                    {
                        for (int i = 0; i < (int)ancillary["guests_adults"]; i++)
                        {
                            B2011GetBookingResponse.BookingRoomGuest guest = new B2011GetBookingResponse.BookingRoomGuest();
                            guest.ageRange = 0;
                            // Only the first adult gets guest_name, and it is stored as a last
                            // name.
                            if (i == 0)
                            {
                                // first guest gets lastname
                                if (ancillary.Contains("guest_name") && !string.IsNullOrEmpty(ancillary["guest_name"].ToString()))
                                {
                                    guest.lastName = ancillary["guest_name"].ToString();
                                }
                            }
                            guests.Add(guest);
                        }
                    }

                    // Children get ageRange 1 and no name.
                    if (ancillary.Contains("guests_children") && !string.IsNullOrEmpty(ancillary["guests_children"].ToString()))
                    {
                        for (int i = 0; i < (int)ancillary["guests_children"]; i++)
                        {
                            B2011GetBookingResponse.BookingRoomGuest guest = new B2011GetBookingResponse.BookingRoomGuest();
                            guest.ageRange = 1;
                            guests.Add(guest);
                        }
                    }
                }

                // The fallback uses the booking-level men and children counts, and applies only to
                // the first room. Later rooms with no ancillary counts end up with no guests.
                if (firstRoom && !guests.Any())
                {
                    // well try the booking level in case booking level got guests and room level didn't
                    for (int i = 0; i < (int)xmlRpcBooking["men"]; i++)
                    {
                        B2011GetBookingResponse.BookingRoomGuest guest = new B2011GetBookingResponse.BookingRoomGuest();
                        guest.ageRange = 0;
                        guests.Add(guest);
                    }
                    for (int i = 0; i < (int)xmlRpcBooking["children"]; i++)
                    {
                        B2011GetBookingResponse.BookingRoomGuest guest = new B2011GetBookingResponse.BookingRoomGuest();
                        guest.ageRange = 1;
                        guests.Add(guest);
                    }
                }

                // The guest array may be empty for rooms after the first.
                room.guests = guests.ToArray();

                // addons
                List<B2011GetBookingResponse.BookingRoomExtra> extras = new List<B2011GetBookingResponse.BookingRoomExtra>();
                // Booking-level addons are checked again for every room and split into embedded
                // ones and ones given by id.
                if (xmlRpcBooking.ContainsKey("addons_list"))
                {
                    object[] addons = (object[])xmlRpcBooking["addons_list"];
                    foreach (XmlRpcStruct addon in addons)
                    {
                        // if it's an embedded addon [single-use]
                        if (addon.ContainsKey("embedded") && (bool)addon["embedded"])
                        {
                            // Embedded addons have no room filter, so each room gets its own copy.
                            // They are marked inclusive and priced per stay.
                            B2011GetBookingResponse.BookingRoomExtra extra = new B2011GetBookingResponse.BookingRoomExtra();
                            extra.extraCode = addon["name"].ToString();
                            extra.inclusive = 1;

                            // Quantity
                            int quantity;
                            // For example, req "3" with price 30 gives quantity 3 and a unitPrice
                            // of 10. A req that is not numeric, or is zero or less, falls back to
                            // 1.
                            if (int.TryParse(addon["req"].ToString(), out quantity))
                            {
                                extra.quantity = quantity;
                            }
                            else
                                extra.quantity = 1;
                            if (extra.quantity <= 0) extra.quantity = 1;

                            // unitPrice
                            extra.unitPrice = Math.Round(ConvertAsDecimal(addon["price"]) / extra.quantity, 2);

                            extra.pricingType = B2011GetBookingResponse.PricingType.PerStay;
                            extras.Add(extra);
                        }
                        else if (addon.ContainsKey("id") && (
                            (firstRoom && !addon.ContainsKey("id_room")) ||
                            (addon.ContainsKey("id_room") && room.id == addon["id_room"].ToString())
                            ))
                        {
                            // An addon with an id goes to the room whose id equals its id_room. If
                            // it has no id_room, it goes only to the first room.
                            B2011GetBookingResponse.BookingRoomExtra extra = new B2011GetBookingResponse.BookingRoomExtra();
                            extra.extraCode = addon["id"].ToString();
                            extra.inclusive = 0;
                            extra.pricingType = B2011GetBookingResponse.PricingType.PerStay;

                            // Quantity
                            int quantity;
                            // A number that is not numeric, or is zero or less, falls back to a
                            // quantity of 1.
                            if (int.TryParse(addon["number"].ToString(), out quantity))
                            {
                                extra.quantity = quantity;
                            }
                            else
                                extra.quantity = 1;
                            if (extra.quantity <= 0) extra.quantity = 1;

                            // Per-day addons cover the room's first to last night, with both ends
                            // included. This differs from stay.to, which is the day after the last
                            // night.
                            if (addon.ContainsKey("perday") && addon["perday"].ToString() == "1")
                            {
                                extra.from = minDate.ToString("yyyy-MM-dd");
                                extra.to = maxDate.ToString("yyyy-MM-dd");
                                extra.pricingType = B2011GetBookingResponse.PricingType.PerNight;
                                // Price is split over quantity × nights. For nights on days 1
                                // through 3 (max − min = 2, +1 = 3) with price 60 and quantity 2,
                                // unitPrice is 60 / 6 = 10.
                                extra.unitPrice = Math.Round(ConvertAsDecimal(addon["price"]) / (extra.quantity * (int)((maxDate-minDate).TotalDays + 1)), 2);
                            }
                            else
                            {                                
                                // Other addons are priced per stay, so the total is divided only
                                // by quantity.
                                extra.unitPrice = Math.Round(ConvertAsDecimal(addon["price"])/ extra.quantity, 2);
                            }
                            extras.Add(extra);
                        }

                    }
                }

                // Room-level ancillary addons are added after the booking-level ones. Only entries
                // with name, total price and price per unit are used.
                if (bookedRoom.Contains("ancillary") && bookedRoom["ancillary"] is XmlRpcStruct)
                {
                    XmlRpcStruct ancillary = (XmlRpcStruct)bookedRoom["ancillary"];
                    if (ancillary.ContainsKey("addons"))
                    {
                        object[] addons = (object[])ancillary["addons"];
                        if (addons != null)
                        {
                            foreach (XmlRpcStruct addon in addons)
                            {
                                if (addon.ContainsKey("name") && addon.ContainsKey("total price") && addon.ContainsKey("price per unit"))
                                {
                                    B2011GetBookingResponse.BookingRoomExtra extra = new B2011GetBookingResponse.BookingRoomExtra();
                                    extra.extraCode = addon["name"].ToString();
                                    extra.inclusive = 0;

                                    // Quantity
                                    double pricePerUnit, totalPrice;
                                    // Parsing uses the current culture. A failed parse, or a zero
                                    // price per unit, falls back to a quantity of 1.
                                    if (double.TryParse(addon["price per unit"].ToString(), out pricePerUnit) && double.TryParse(addon["total price"].ToString(), out totalPrice) && pricePerUnit != 0)
                                    {
                                        // The quantity is rounded down. For example, a total of 25
                                        // at 10 per unit gives 2, and unitPrice is then round(25 /
                                        // 2, 2) = 12.5.
                                        extra.quantity = System.Convert.ToInt32(Math.Truncate(totalPrice / pricePerUnit));
                                    }
                                    else
                                        extra.quantity = 1;
                                    if (extra.quantity <= 0) extra.quantity = 1;

                                    // unitPrice
                                    extra.unitPrice = Math.Round(ConvertAsDecimal(addon["total price"]) / extra.quantity, 2);

                                    extra.pricingType = B2011GetBookingResponse.PricingType.PerStay;
                                    extras.Add(extra);
                                }
                            }
                        }
                    }
                }

                // The extras array keeps the order in which they were added: embedded, then by id,
                // then room ancillary.
                room.extras = extras.ToArray();

                bookingRooms.Add(room);

              

                // Cleared only after the room is fully built, so every first-room check above sees
                // true for the first room.
                firstRoom = false;
            }
            // Rooms keep the order of booked_rooms.
            booking.rooms = bookingRooms.ToArray();

            // The result is null only in the early return for a modified cancellation.
            return booking;
        }
    }
}
