/*
 * Builds one sample reservation and its card data as XML-RPC structs, converts them with
 * BookingMappingHelper.Convert and writes the resulting booking to the console as XML. The structs
 * are nested as the converter reads them: booking-level members, a booked_rooms array whose room
 * carries roomdays and an ancillary struct, an addons_list array and a free-form ancillary struct.
 * A ChannelInfo supplies the channel name. The final true makes the ancillary lines part of the
 * customer's comment.
 */
using FamilyHotel.XmlRpc;
using FamilyHotelWuBook;
using System;
using System.Xml.Serialization;
using WuBook;

namespace ConvertBooking
{
    /// <summary>
    /// Converts one reservation, as a WuBook XML-RPC client hands it over, and prints the booking.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            // The roomdays are listed out of date order. The tests show the converter sorts them
            // and merges equal rate and price, so this room should give one stay for nights 10 and
            // 11 at 80 and one for night 12 at 95.5. The empty payment_gateway_fee reads as a paid
            // amount of 0.
            XmlRpcStruct booking = new XmlRpcStruct
            {
                { "reservation_code", 1481902834 },
                { "id_channel", 2 },
                { "channel_reservation_code", "2047683315" },
                { "status", 1 },
                { "was_modified", 0 },
                { "modified_reservations", new object[0] },
                { "currency", "EUR" },
                { "amount", 175.5 },
                { "payment_gateway_fee", "" },
                { "men", 2 },
                { "children", 1 },
                { "date_received_time", "02/03/2026 14:05:09" },
                { "arrival_hour", "15:00" },
                { "customer_name", "Anna" },
                { "customer_surname", "Rossi" },
                { "customer_country", "IT" },
                { "customer_city", "Verona" },
                { "customer_zip", "37121" },
                { "customer_address", "Via Roma 1" },
                { "customer_phone", "+39 045 000000" },
                { "customer_mail", "anna.rossi@example.com" },
                { "customer_notes", "Late check-in" },
                { "booked_rooms", new object[]
                    {
                        new XmlRpcStruct
                        {
                            { "room_id", 101 },
                            { "roomdays", new object[]
                                {
                                    new XmlRpcStruct { { "day", "11/03/2026" }, { "rate_id", 7 }, { "price", 80.0 } },
                                    new XmlRpcStruct { { "day", "10/03/2026" }, { "rate_id", 7 }, { "price", 80.0 } },
                                    new XmlRpcStruct { { "day", "12/03/2026" }, { "rate_id", 7 }, { "price", 95.5 } },
                                }
                            },
                            { "ancillary", new XmlRpcStruct { { "guests_adults", 2 }, { "guests_children", 1 }, { "guest_name", "Anna Rossi" } } },
                        }
                    }
                },
                { "addons_list", new object[]
                    {
                        new XmlRpcStruct { { "id", 12 }, { "name", "Parking" }, { "number", 1 }, { "perday", "1" }, { "price", 30.0 } },
                    }
                },
                { "ancillary", new XmlRpcStruct
                    {
                        { "Commission", "26.33" },
                        { "Daily prices", "['80.00', '80.00', '95.50']" },
                        { "Room (101)", new XmlRpcStruct
                            {
                                { "Info", new XmlRpcStruct { { "Non smoking", "yes" } } },
                                { "Meal", "Breakfast included" },
                            }
                        },
                    }
                },
            };
            // Card members sit in their own struct, apart from the reservation. By the tests,
            // cc_type 1 maps to "Visa".
            XmlRpcStruct card = new XmlRpcStruct
            {
                { "cc_number", "4111111111111111" },
                { "cc_owner", "ANNA ROSSI" },
                { "cc_cvv", "123" },
                { "cc_type", 1 },
                { "cc_expiring", "08/28" },
            };
            // Only p2 is filled. With id_channel 2, the tests expect the name set on p2 to become
            // the booking's origin and channel_reservation_code to become distributorId.
            ChannelInfo channels = new ChannelInfo();
            channels.p2 = new ChannelInfoDetails { name = "Booking.com" };

            // The card argument may be null, and the tests then get a null creditCard. Passing
            // false instead of true keeps the customer comment to customer_notes alone.
            var result = BookingMappingHelper.Convert(booking, card, channels, true);
            // The serializer is built from result's runtime type. It writes the booking's public
            // fields as XML to standard output.
            new XmlSerializer(result.GetType()).Serialize(Console.Out, result);
            // Serialize leaves the output line open, so this ends it after the document.
            Console.WriteLine();
        }
    }
}
