#pragma warning disable 1591

namespace RALNONO.FundRaising.Android {

    // The resource ids of the layouts, menus, values, animations and drawables under Resources/, in the aapt
    // form 0x7fTTxxxx. The ids and layouts the code uses as raw numbers keep those numbers.
    public partial class Resource {

        public partial class Animation {

            // aapt resource value: 0x7f010000
            public const int sweep_in_from_left = 2130771968;

            // aapt resource value: 0x7f010001
            public const int sweep_in_from_right = 2130771969;

            static Animation() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }

            private Animation() {
            }
        }

        public partial class Attribute {

            // aapt resource value: 0x7f030000
            public const int actionBarSize = 2130903040;

            // aapt resource value: 0x7f030001
            public const int civ_border_color = 2130903041;

            // aapt resource value: 0x7f030002
            public const int civ_border_width = 2130903042;

            // aapt resource value: 0x7f030003
            public const int darkMode = 2130903043;

            // aapt resource value: 0x7f030004
            public const int src = 2130903044;

            static Attribute() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }

            private Attribute() {
            }
        }

        public partial class Color {

            // aapt resource value: 0x7f050000
            public const int Default_Carousel_Active = 2131034112;

            // aapt resource value: 0x7f050001
            public const int black = 2131034113;

            // aapt resource value: 0x7f050002
            public const int black_overlay_long = 2131034114;

            // aapt resource value: 0x7f050003
            public const int transparent = 2131034115;

            static Color() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }

            private Color() {
            }
        }

        public partial class Id {

            // aapt resource value: 0x7f0a0000
            public const int Email = 2131361792;

            // aapt resource value: 0x7f0a0001
            public const int EventTeamSize = 2131361793;

            // aapt resource value: 0x7f0a0002
            public const int FirstName = 2131361794;

            // aapt resource value: 0x7f0a0003
            public const int ItemBadgeCategoryHeader_TitleTextView = 2131361795;

            // aapt resource value: 0x7f0a0004
            public const int ItemBadgeImage = 2131361796;

            // aapt resource value: 0x7f0a0005
            public const int ItemBadgeLevel = 2131361797;

            // aapt resource value: 0x7f0a0006
            public const int ItemBadgeTitle = 2131361798;

            // aapt resource value: 0x7f0a0007
            public const int KickstartAmount = 2131361799;

            // aapt resource value: 0x7f0a0008
            public const int LastName = 2131361800;

            // aapt resource value: 0x7f0a0009
            public const int MoreList = 2131361801;

            // aapt resource value: 0x7f0a000a
            public const int NewTeamName = 2131361802;

            // aapt resource value: 0x7f0a000b
            public const int NumberOfTeamMembers = 2131361803;

            // aapt resource value: 0x7f0a000c
            public const int Password = 2131361804;

            // aapt resource value: 0x7f0a000d
            public const int PaymentType = 2131361805;

            // aapt resource value: 0x7f0a000e
            public const int TeamCompany = 2131361806;

            // aapt resource value: 0x7f0a000f
            public const int ViewHolderBadgeSimpleImageView = 2131361807;

            // aapt resource value: 0x7f0a0010
            public const int age_birthday = 2131361808;

            // aapt resource value: 0x7f0a0011
            public const int appbar = 2131361809;

            // aapt resource value: 0x7f0a0012
            public const int badge_detail_description = 2131361810;

            // aapt resource value: 0x7f0a0013
            public const int badge_image = 2131361811;

            // aapt resource value: 0x7f0a0014
            public const int badges_recycler_view = 2131361812;

            // aapt resource value: 0x7f0a0015
            public const int bottom_nav_view = 2131361813;

            // aapt resource value: 0x7f0a0016
            public const int btnNextSubmit = 2131361814;

            // aapt resource value: 0x7f0a0017
            public const int carousel = 2131361815;

            // aapt resource value: 0x7f0a0018
            public const int chbEmail = 2131361816;

            // aapt resource value: 0x7f0a0019
            public const int chbMail = 2131361817;

            // aapt resource value: 0x7f0a001a
            public const int check = 2131361818;

            // aapt resource value: 0x7f0a001b
            public const int container_home = 2131361819;

            // aapt resource value: 0x7f0a001c
            public const int contentFrame = 2131361820;

            // aapt resource value: 0x7f0a001d
            public const int content_frame = 2131361821;

            // aapt resource value: 0x7f0a001e
            public const int coordiator = 2131361822;

            // aapt resource value: 0x7f0a001f
            public const int design_bottom_sheet = 2131361823;

            // aapt resource value: 0x7f0a0020
            public const int dividerPaymentDetails = 2131361824;

            // aapt resource value: 0x7f0a0021
            public const int edit_page_rich_text_editor = 2131361825;

            // aapt resource value: 0x7f0a0022
            public const int edit_page_text_bold = 2131361826;

            // aapt resource value: 0x7f0a0023
            public const int edit_page_text_break = 2131361827;

            // aapt resource value: 0x7f0a0024
            public const int edit_page_text_bullets = 2131361828;

            // aapt resource value: 0x7f0a0025
            public const int edit_page_text_indent = 2131361829;

            // aapt resource value: 0x7f0a0026
            public const int edit_page_text_italic = 2131361830;

            // aapt resource value: 0x7f0a0027
            public const int edit_page_text_numbers = 2131361831;

            // aapt resource value: 0x7f0a0028
            public const int edtDonationAmount = 2131361832;

            // aapt resource value: 0x7f0a0029
            public const int edtDonationPaymentCardNumber = 2131361833;

            // aapt resource value: 0x7f0a002a
            public const int edtDonorFirstName = 2131361834;

            // aapt resource value: 0x7f0a002b
            public const int edtDonorLastName = 2131361835;

            // aapt resource value: 0x7f0a002c
            public const int edtRegistrationFee = 2131361836;

            // aapt resource value: 0x7f0a002d
            public const int empty = 2131361837;

            // aapt resource value: 0x7f0a002e
            public const int empty_view = 2131361838;

            // aapt resource value: 0x7f0a002f
            public const int eventDonationsFragment = 2131361839;

            // aapt resource value: 0x7f0a0030
            public const int eventFragment = 2131361840;

            // aapt resource value: 0x7f0a0031
            public const int eventList = 2131361841;

            // aapt resource value: 0x7f0a0032
            public const int event_search = 2131361842;

            // aapt resource value: 0x7f0a0033
            public const int expandableListView = 2131361843;

            // aapt resource value: 0x7f0a0034
            public const int findProfileButton = 2131361844;

            // aapt resource value: 0x7f0a0035
            public const int forgotPasswordEntry = 2131361845;

            // aapt resource value: 0x7f0a0036
            public const int fullImageView = 2131361846;

            // aapt resource value: 0x7f0a0037
            public const int fundraiseNow = 2131361847;

            // aapt resource value: 0x7f0a0038
            public const int fundraiseNowFragment = 2131361848;

            // aapt resource value: 0x7f0a0039
            public const int goalProgressView = 2131361849;

            // aapt resource value: 0x7f0a003a
            public const int goal_amount = 2131361850;

            // aapt resource value: 0x7f0a003b
            public const int goal_dollar = 2131361851;

            // aapt resource value: 0x7f0a003c
            public const int goal_edit_icon = 2131361852;

            // aapt resource value: 0x7f0a003d
            public const int groupDonorEmailEntry = 2131361853;

            // aapt resource value: 0x7f0a003e
            public const int history_refresh = 2131361854;

            // aapt resource value: 0x7f0a003f
            public const int image = 2131361855;

            // aapt resource value: 0x7f0a0040
            public const int ivLogo = 2131361856;

            // aapt resource value: 0x7f0a0041
            public const int ivNext = 2131361857;

            // aapt resource value: 0x7f0a0042
            public const int ivPrev = 2131361858;

            // aapt resource value: 0x7f0a0043
            public const int ivTagline = 2131361859;

            // aapt resource value: 0x7f0a0044
            public const int layoutHomeContentFrame = 2131361860;

            // aapt resource value: 0x7f0a0045
            public const int layoutLoginOptions = 2131361861;

            // aapt resource value: 0x7f0a0046
            public const int layoutPaymentMethodContainer = 2131361862;

            // aapt resource value: 0x7f0a0047
            public const int layoutPaymentReceiptContainer = 2131361863;

            // aapt resource value: 0x7f0a0048
            public const int layoutPaymentRequestContainer = 2131361864;

            // aapt resource value: 0x7f0a0049
            public const int lblInfoMinDonationMailedReceipt = 2131361865;

            // aapt resource value: 0x7f0a004a
            public const int lblInfoReceiptRequired = 2131361866;

            // aapt resource value: 0x7f0a004b
            public const int left_side_panel_rich_text_editor = 2131361867;

            // aapt resource value: 0x7f0a004c
            public const int list = 2131361868;

            // aapt resource value: 0x7f0a004d
            public const int loading_cancel = 2131361869;

            // aapt resource value: 0x7f0a004e
            public const int loading_text = 2131361870;

            // aapt resource value: 0x7f0a004f
            public const int loading_view_progress = 2131361871;

            // aapt resource value: 0x7f0a0050
            public const int loading_view_retry = 2131361872;

            // aapt resource value: 0x7f0a0051
            public const int loading_view_text = 2131361873;

            // aapt resource value: 0x7f0a0052
            public const int map = 2131361874;

            // aapt resource value: 0x7f0a0053
            public const int myCauseFragment = 2131361875;

            // aapt resource value: 0x7f0a0054
            public const int myProfileFragment = 2131361876;

            // aapt resource value: 0x7f0a0055
            public const int nav_age = 2131361877;

            // aapt resource value: 0x7f0a0056
            public const int nav_cancer_relationship = 2131361878;

            // aapt resource value: 0x7f0a0057
            public const int nav_contact = 2131361879;

            // aapt resource value: 0x7f0a0058
            public const int nav_host_fragment = 2131361880;

            // aapt resource value: 0x7f0a0059
            public const int nav_registration_payment = 2131361881;

            // aapt resource value: 0x7f0a005a
            public const int nav_t_shirt_size = 2131361882;

            // aapt resource value: 0x7f0a005b
            public const int no_data_line1 = 2131361883;

            // aapt resource value: 0x7f0a005c
            public const int no_data_line2 = 2131361884;

            // aapt resource value: 0x7f0a005d
            public const int raised_amount = 2131361885;

            // aapt resource value: 0x7f0a005e
            public const int raised_centering_empty_view = 2131361886;

            // aapt resource value: 0x7f0a005f
            public const int raised_dollar = 2131361887;

            // aapt resource value: 0x7f0a0060
            public const int raised_title = 2131361888;

            // aapt resource value: 0x7f0a0061
            public const int rePaymentType = 2131361889;

            // aapt resource value: 0x7f0a0062
            public const int recycler_badges = 2131361890;

            // aapt resource value: 0x7f0a0063
            public const int resend_confirmation_link = 2131361891;

            // aapt resource value: 0x7f0a0064
            public const int row_bg = 2131361892;

            // aapt resource value: 0x7f0a0065
            public const int row_fg_content = 2131361893;

            // aapt resource value: 0x7f0a0066
            public const int scroll = 2131361894;

            // aapt resource value: 0x7f0a0067
            public const int search_view = 2131361895;

            // aapt resource value: 0x7f0a0068
            public const int shareEventIcon = 2131361896;

            // aapt resource value: 0x7f0a0069
            public const int sort_by_amount = 2131361897;

            // aapt resource value: 0x7f0a006a
            public const int sort_by_date = 2131361898;

            // aapt resource value: 0x7f0a006b
            public const int sort_by_name = 2131361899;

            // aapt resource value: 0x7f0a006c
            public const int splashLogo = 2131361900;

            // aapt resource value: 0x7f0a006d
            public const int swipeViewReceipt = 2131361901;

            // aapt resource value: 0x7f0a006e
            public const int swipeViewSayThanks = 2131361902;

            // aapt resource value: 0x7f0a006f
            public const int tab_layout = 2131361903;

            // aapt resource value: 0x7f0a0070
            public const int tabs = 2131361904;

            // aapt resource value: 0x7f0a0071
            public const int textViewMinMatchAmtDescription = 2131361905;

            // aapt resource value: 0x7f0a0072
            public const int toolbar = 2131361906;

            // aapt resource value: 0x7f0a0073
            public const int tvTitle = 2131361907;

            // aapt resource value: 0x7f0a0074
            public const int txtNoResults = 2131361908;

            // aapt resource value: 0x7f0a0075
            public const int txtPasswordPolicy = 2131361909;

            // aapt resource value: 0x7f0a0076
            public const int txtRegisterPassword = 2131361910;

            // aapt resource value: 0x7f0a0077
            public const int txtTitleLogo = 2131361911;

            // aapt resource value: 0x7f0a0078
            public const int valsatro = 2131361912;

            // aapt resource value: 0x7f0a0079
            public const int viewPager = 2131361913;

            // aapt resource value: 0x7f0a007a
            public const int view_pager = 2131361914;

            // aapt resource value: 0x7f0a007b
            public const int viewpager = 2131361915;

            // aapt resource value: 0x7f0a007c
            public const int viewpager_basic = 2131361916;

            // aapt resource value: 0x7f0a007d
            public const int webView_login = 2131361917;

            // aapt resource value: 0x7f0a01bf
            public const int home_container = 2131362239;

            // aapt resource value: 0x7f0a01c5
            public const int home_fundraiser_container = 2131362245;

            // aapt resource value: 0x7f0a01c8
            public const int home_receipt_container = 2131362248;

            // aapt resource value: 0x7f0a02f6
            public const int payment_types_button_3 = 2131362550;

            // aapt resource value: 0x7f0a02f7
            public const int payment_types_button_4 = 2131362551;

            // aapt resource value: 0x7f0a02f8
            public const int payment_types_button_0 = 2131362552;

            // aapt resource value: 0x7f0a02f9
            public const int payment_types_button_1 = 2131362553;

            // aapt resource value: 0x7f0a02fa
            public const int payment_types_button_2 = 2131362554;

            // aapt resource value: 0x7f0a0343
            public const int share_card = 2131362627;

            // aapt resource value: 0x7f0a034a
            public const int share_card_button = 2131362634;

            // aapt resource value: 0x7f0a034b
            public const int share_card_title = 2131362635;

            // aapt resource value: 0x7f0a03cb
            public const int tap_outside_view = 2131362763;

            // aapt resource value: 0x7f0a03fe
            public const int via_mail_drivers_license = 2131362814;

            // aapt resource value: 0x7f0a0400
            public const int via_mail_birth_date = 2131362816;

            // aapt resource value: 0x7f0a0401
            public const int via_mail_address = 2131362817;

            static Id() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }

            private Id() {
            }
        }

        public partial class Layout {

            // aapt resource value: 0x7f0d0000
            public const int Checkin = 2131558400;

            // aapt resource value: 0x7f0d0001
            public const int DropDownItemsSpinner = 2131558401;

            // aapt resource value: 0x7f0d0002
            public const int EventRegistration_Age = 2131558402;

            // aapt resource value: 0x7f0d0003
            public const int EventRegistration_CancerRelationship = 2131558403;

            // aapt resource value: 0x7f0d0004
            public const int EventRegistration_Contact = 2131558404;

            // aapt resource value: 0x7f0d0005
            public const int EventRegistration_NoPayment = 2131558405;

            // aapt resource value: 0x7f0d0006
            public const int EventRegistration_Payment = 2131558406;

            // aapt resource value: 0x7f0d0007
            public const int EventRegistration_TShirtSizes = 2131558407;

            // aapt resource value: 0x7f0d0008
            public const int ItemsSpinnerDropDown = 2131558408;

            // aapt resource value: 0x7f0d0009
            public const int LinkProfile_ForgotPassword = 2131558409;

            // aapt resource value: 0x7f0d000a
            public const int ListItemTransaction = 2131558410;

            // aapt resource value: 0x7f0d000b
            public const int Login_Dialog = 2131558411;

            // aapt resource value: 0x7f0d000c
            public const int Login_Splash = 2131558412;

            // aapt resource value: 0x7f0d000d
            public const int SplashScreen = 2131558413;

            // aapt resource value: 0x7f0d000e
            public const int UpgradeVersionActivity = 2131558414;

            // aapt resource value: 0x7f0d000f
            public const int WebViewLayout = 2131558415;

            // aapt resource value: 0x7f0d0010
            public const int activity_basket_footer = 2131558416;

            // aapt resource value: 0x7f0d0011
            public const int activity_credit_to = 2131558417;

            // aapt resource value: 0x7f0d0012
            public const int activity_donation_accept_check = 2131558418;

            // aapt resource value: 0x7f0d0013
            public const int activity_event_registration_complete = 2131558419;

            // aapt resource value: 0x7f0d0014
            public const int activity_home_tabbed = 2131558420;

            // aapt resource value: 0x7f0d0015
            public const int activity_login = 2131558421;

            // aapt resource value: 0x7f0d0016
            public const int activity_registration_returning_user = 2131558422;

            // aapt resource value: 0x7f0d0017
            public const int date_of_birth_custom_dropdown = 2131558423;

            // aapt resource value: 0x7f0d0018
            public const int empty_team_related_history = 2131558424;

            // aapt resource value: 0x7f0d0019
            public const int events_activity = 2131558425;

            // aapt resource value: 0x7f0d001a
            public const int fragment_badge_details = 2131558426;

            // aapt resource value: 0x7f0d001b
            public const int fragment_donation = 2131558427;

            // aapt resource value: 0x7f0d001c
            public const int fragment_donation_accept = 2131558428;

            // aapt resource value: 0x7f0d001d
            public const int fragment_donation_accept_receipt_email = 2131558429;

            // aapt resource value: 0x7f0d001e
            public const int fragment_donation_pay_by_card = 2131558430;

            // aapt resource value: 0x7f0d001f
            public const int fragment_donation_pay_by_check = 2131558431;

            // aapt resource value: 0x7f0d0020
            public const int fragment_donation_pay_by_request = 2131558432;

            // aapt resource value: 0x7f0d0021
            public const int fragment_donation_success = 2131558433;

            // aapt resource value: 0x7f0d0022
            public const int fragment_event_details = 2131558434;

            // aapt resource value: 0x7f0d0023
            public const int fragment_event_goal = 2131558435;

            // aapt resource value: 0x7f0d0024
            public const int fragment_events = 2131558436;

            // aapt resource value: 0x7f0d0025
            public const int fragment_events_footer = 2131558437;

            // aapt resource value: 0x7f0d0026
            public const int fragment_fundrasie_now = 2131558438;

            // aapt resource value: 0x7f0d0027
            public const int fragment_help = 2131558439;

            // aapt resource value: 0x7f0d0028
            public const int fragment_home = 2131558440;

            // aapt resource value: 0x7f0d0029
            public const int fragment_home_tabparent = 2131558441;

            // aapt resource value: 0x7f0d002a
            public const int fragment_list_primary = 2131558442;

            // aapt resource value: 0x7f0d002b
            public const int fragment_loading = 2131558443;

            // aapt resource value: 0x7f0d002c
            public const int fragment_more = 2131558444;

            // aapt resource value: 0x7f0d01c1
            public const int item_check_in_participant = 2131558849;

            // aapt resource value: 0x7f0d01c2
            public const int item_check_in_permission = 2131558850;

            // aapt resource value: 0x7f0d01c3
            public const int item_notification = 2131558851;

            // aapt resource value: 0x7f0d002d
            public const int fragment_search_check_in_permissions = 2131558445;

            // aapt resource value: 0x7f0d002e
            public const int fragment_send_messages_list = 2131558446;

            // aapt resource value: 0x7f0d002f
            public const int fundraise_list_dialog = 2131558447;

            // aapt resource value: 0x7f0d0030
            public const int item_badge = 2131558448;

            // aapt resource value: 0x7f0d0031
            public const int item_badge_category_header = 2131558449;

            // aapt resource value: 0x7f0d0032
            public const int item_badge_simple = 2131558450;

            // aapt resource value: 0x7f0d0033
            public const int item_personal_history_empty = 2131558451;

            // aapt resource value: 0x7f0d0034
            public const int lay_badges = 2131558452;

            // aapt resource value: 0x7f0d0035
            public const int lay_personal_page = 2131558453;

            // aapt resource value: 0x7f0d0036
            public const int lay_personal_page_edit = 2131558454;

            // aapt resource value: 0x7f0d0037
            public const int lay_personal_page_picture = 2131558455;

            // aapt resource value: 0x7f0d0038
            public const int lay_personal_page_video = 2131558456;

            // aapt resource value: 0x7f0d0039
            public const int list_item_personal_histori_item = 2131558457;

            // aapt resource value: 0x7f0d003a
            public const int list_item_team_history = 2131558458;

            // aapt resource value: 0x7f0d003b
            public const int loading_view = 2131558459;

            // aapt resource value: 0x7f0d003c
            public const int notifications_fragment = 2131558460;

            // aapt resource value: 0x7f0d003d
            public const int registration_activity = 2131558461;

            // aapt resource value: 0x7f0d003e
            public const int registration_event_activity = 2131558462;

            // aapt resource value: 0x7f0d003f
            public const int registration_event_types_activity = 2131558463;

            // aapt resource value: 0x7f0d0040
            public const int registration_fee_activity = 2131558464;

            // aapt resource value: 0x7f0d0041
            public const int registration_find_a_team_activity = 2131558465;

            // aapt resource value: 0x7f0d0042
            public const int registration_find_event_activity = 2131558466;

            // aapt resource value: 0x7f0d0043
            public const int registration_location_activity = 2131558467;

            // aapt resource value: 0x7f0d0044
            public const int registration_participation_type_activity = 2131558468;

            // aapt resource value: 0x7f0d0045
            public const int registration_start_a_team_activity = 2131558469;

            // aapt resource value: 0x7f0d0046
            public const int spinner_item_view = 2131558470;

            // aapt resource value: 0x7f0d0190
            public const int item_event_type = 2131558800;

            // aapt resource value: 0x7f0d0191
            public const int item_find_event = 2131558801;

            // aapt resource value: 0x7f0d0192
            public const int item_find_team = 2131558802;

            // aapt resource value: 0x7f0d02a0
            public const int item_event_year = 2131559072;

            // aapt resource value: 0x7f0d02a1
            public const int item_registered_event = 2131559073;

            // aapt resource value: 0x7f0d0073
            public const int fragment_donation_accept_receipt_mail = 2131558515;

            // aapt resource value: 0x7f0d007d
            public const int fragment_payment_types = 2131558525;

            // aapt resource value: 0x7f0d0098
            public const int fragment_facebook_fundraiser = 2131558552;

            // aapt resource value: 0x7f0d012e
            public const int fragment_select_payment_type_request = 2131558702;

            // aapt resource value: 0x7f0d012f
            public const int more_menu_item = 2131558703;

            // aapt resource value: 0x7f0d01b0
            public const int item_review_group = 2131558832;

            // aapt resource value: 0x7f0d01b1
            public const int item_review = 2131558833;

            // aapt resource value: 0x7f0d01b2
            public const int item_credit_to = 2131558834;

            static Layout() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }

            private Layout() {
            }
        }

        public partial class Menu {

            // aapt resource value: 0x7f0e0000
            public const int menu_bottom_navigation = 2131623936;

            // aapt resource value: 0x7f0e0001
            public const int menu_history = 2131623937;

            // aapt resource value: 0x7f0e0002
            public const int toolbar_menu_share = 2131623938;

            static Menu() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }

            private Menu() {
            }
        }

        public partial class Style {

            // aapt resource value: 0x7f150000
            public const int DialogTheme = 2132082688;

            // aapt resource value: 0x7f150001
            public const int MiSnapTheme = 2132082689;

            // aapt resource value: 0x7f150002
            public const int Theme_RALNONOSplash = 2132082690;

            // aapt resource value: 0x7f150003
            public const int Theme_RALNONO_ActionBar_General = 2132082691;

            // aapt resource value: 0x7f150004
            public const int Theme_RALNONO_ActionBar_General_Main_Splash = 2132082692;

            // aapt resource value: 0x7f150005
            public const int Theme_RALNONO_General = 2132082693;

            // aapt resource value: 0x7f150006
            public const int Theme_RALNONO_Relay = 2132082694;

            // aapt resource value: 0x7f150007
            public const int Theme_RALNONO_Strides = 2132082695;

            static Style() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }

            private Style() {
            }
        }

        public partial class Drawable {

            // aapt resource value: 0x7f080231
            public const int carousel_default = 2131231281;

            // aapt resource value: 0x7f080232
            public const int carousel_media = 2131231282;

            // aapt resource value: 0x7f080233
            public const int finish_last_lap = 2131231283;

            // aapt resource value: 0x7f080234
            public const int ic_apple_pay = 2131231284;

            // aapt resource value: 0x7f080235
            public const int ic_card_imageview = 2131231285;

            // aapt resource value: 0x7f080236
            public const int ic_check_imageview = 2131231286;

            // aapt resource value: 0x7f080237
            public const int ic_edit_dark = 2131231287;

            // aapt resource value: 0x7f080238
            public const int ic_google_pay = 2131231288;

            // aapt resource value: 0x7f080239
            public const int ic_hw_ios_icon = 2131231289;

            // aapt resource value: 0x7f08023a
            public const int ic_paypal_imageview = 2131231290;

            // aapt resource value: 0x7f08023b
            public const int light_up = 2131231291;

            // aapt resource value: 0x7f08023c
            public const int phoenix_in_flight = 2131231292;

            // aapt resource value: 0x7f08023d
            public const int placeholder_check = 2131231293;

            // aapt resource value: 0x7f08023e
            public const int splash_start = 2131231294;

            // aapt resource value: 0x7f08023f
            public const int twentyfivecentblue = 2131231295;

            // aapt resource value: 0x7f080240
            public const int twentyfivecentred = 2131231296;

            // aapt resource value: 0x7f080241
            public const int twentyfivecentyellow = 2131231297;

            // aapt resource value: 0x7f080242
            public const int walk = 2131231298;

        }

        public partial class Font {

            // aapt resource value: 0x7f090004
            public const int SourceSansPro_Black = 2131296260;

            // aapt resource value: 0x7f090005
            public const int SourceSansPro_Bold = 2131296261;

            // aapt resource value: 0x7f090006
            public const int SourceSansPro_Regular = 2131296262;

            // aapt resource value: 0x7f090007
            public const int barlow_condensed_bold = 2131296263;

            // aapt resource value: 0x7f090008
            public const int barlow_condensed_medium = 2131296264;

            // aapt resource value: 0x7f090009
            public const int poppins_bold = 2131296265;

            // aapt resource value: 0x7f09000a
            public const int poppins_regular = 2131296266;

        }

        public partial class Styleable {

            public static int[] CircleImageView = new int[] {
                    0x7f030001,
                    0x7f030002,
                    0x7f030004};

            // aapt resource value: 0
            public const int CircleImageView_civ_border_color = 0;

            // aapt resource value: 1
            public const int CircleImageView_civ_border_width = 1;

            // aapt resource value: 2
            public const int CircleImageView_src = 2;

            public static int[] LoadingLayout = new int[] {
                    0x7f030003};

            // aapt resource value: 0
            public const int LoadingLayout_darkMode = 0;
        }
    }
}
#pragma warning restore 1591
