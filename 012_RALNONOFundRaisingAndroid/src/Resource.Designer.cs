#pragma warning disable 1591

namespace RALNONO.FundRaising.Android {
	
	
	/// <summary>gets the resources from xamarin android</summary>
	public partial class Resource {
		
		public partial class Dimension {
			
			static Dimension() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Dimension() {
			}
		}
		
		
		public partial class Drawable {
			
			public const int abc_ab_share_pack_mtrl_alpha = 2131230729;
			
			public const int abc_action_bar_item_background_material = 2131230730;
			
			public const int abc_btn_borderless_material = 2131230731;
			
			public const int abc_btn_check_material = 2131230732;
			
			public const int abc_btn_check_material_anim = 2131230733;
			
			public const int abc_btn_check_to_on_mtrl_000 = 2131230734;
			
			public const int abc_btn_check_to_on_mtrl_015 = 2131230735;
			
			public const int abc_btn_colored_material = 2131230736;
			
			public const int abc_btn_default_mtrl_shape = 2131230737;
			
			public const int abc_btn_radio_material = 2131230738;
			
			public const int abc_btn_radio_material_anim = 2131230739;
			
			public const int abc_btn_radio_to_on_mtrl_000 = 2131230740;
			
			public const int abc_btn_radio_to_on_mtrl_015 = 2131230741;
			
			public const int abc_btn_switch_to_on_mtrl_00001 = 2131230742;
			
			public const int abc_btn_switch_to_on_mtrl_00012 = 2131230743;
			
			public const int abc_cab_background_internal_bg = 2131230744;
			
			public const int abc_cab_background_top_material = 2131230745;
			
			public const int abc_cab_background_top_mtrl_alpha = 2131230746;
			
			public const int abc_control_background_material = 2131230747;
			
			public const int abc_dialog_material_background = 2131230748;
			
			public const int abc_edit_text_material = 2131230749;
			
			public const int abc_ic_ab_back_material = 2131230750;
			
			public const int abc_ic_arrow_drop_right_black_24dp = 2131230751;
			
			public const int abc_ic_clear_material = 2131230752;
			
			public const int abc_ic_commit_search_api_mtrl_alpha = 2131230753;
			
			public const int abc_ic_go_search_api_material = 2131230754;
			
			public const int abc_ic_menu_copy_mtrl_am_alpha = 2131230755;
			
			public const int abc_ic_menu_cut_mtrl_alpha = 2131230756;
			
			public const int abc_ic_menu_overflow_material = 2131230757;
			
			public const int abc_ic_menu_paste_mtrl_am_alpha = 2131230758;
			
			public const int abc_ic_menu_selectall_mtrl_alpha = 2131230759;
			
			public const int abc_ic_menu_share_mtrl_alpha = 2131230760;
			
			public const int abc_ic_search_api_material = 2131230761;
			
			public const int abc_ic_voice_search_api_material = 2131230762;
			
			public const int abc_item_background_holo_dark = 2131230763;
			
			public const int abc_item_background_holo_light = 2131230764;
			
			public const int abc_list_divider_material = 2131230765;
			
			public const int abc_list_divider_mtrl_alpha = 2131230766;
			
			public const int abc_list_focused_holo = 2131230767;
			
			public const int abc_list_longpressed_holo = 2131230768;
			
			public const int abc_list_pressed_holo_dark = 2131230769;
			
			public const int abc_list_pressed_holo_light = 2131230770;
			
			public const int abc_list_selector_background_transition_holo_dark = 2131230771;
			
			public const int abc_list_selector_background_transition_holo_light = 2131230772;
			
			public const int abc_list_selector_disabled_holo_dark = 2131230773;
			
			public const int abc_list_selector_disabled_holo_light = 2131230774;
			
			public const int abc_list_selector_holo_dark = 2131230775;
			
			public const int abc_list_selector_holo_light = 2131230776;
			
			public const int abc_menu_hardkey_panel_mtrl_mult = 2131230777;
			
			public const int abc_popup_background_mtrl_mult = 2131230778;
			
			public const int abc_ratingbar_indicator_material = 2131230779;
			
			public const int abc_ratingbar_material = 2131230780;
			
			public const int abc_ratingbar_small_material = 2131230781;
			
			public const int abc_scrubber_control_off_mtrl_alpha = 2131230782;
			
			public const int abc_scrubber_control_to_pressed_mtrl_000 = 2131230783;
			
			public const int abc_scrubber_control_to_pressed_mtrl_005 = 2131230784;
			
			public const int abc_scrubber_primary_mtrl_alpha = 2131230785;
			
			public const int abc_scrubber_track_mtrl_alpha = 2131230786;
			
			public const int abc_seekbar_thumb_material = 2131230787;
			
			public const int abc_seekbar_tick_mark_material = 2131230788;
			
			public const int abc_seekbar_track_material = 2131230789;
			
			public const int abc_spinner_mtrl_am_alpha = 2131230790;
			
			public const int abc_spinner_textfield_background_material = 2131230791;
			
			public const int abc_star_black_48dp = 2131230792;
			
			public const int abc_star_half_black_48dp = 2131230793;
			
			public const int abc_switch_thumb_material = 2131230794;
			
			public const int abc_switch_track_mtrl_alpha = 2131230795;
			
			public const int abc_tab_indicator_material = 2131230796;
			
			public const int abc_tab_indicator_mtrl_alpha = 2131230797;
			
			public const int abc_textfield_activated_mtrl_alpha = 2131230802;
			
			public const int abc_textfield_default_mtrl_alpha = 2131230803;
			
			public const int abc_textfield_search_activated_mtrl_alpha = 2131230804;
			
			public const int abc_textfield_search_default_mtrl_alpha = 2131230805;
			
			public const int abc_textfield_search_material = 2131230806;
			
			public const int abc_text_cursor_material = 2131230798;
			
			public const int abc_text_select_handle_left_mtrl = 2131230799;
			
			public const int abc_text_select_handle_middle_mtrl = 2131230800;
			
			public const int abc_text_select_handle_right_mtrl = 2131230801;
			
			public const int abc_vector_test = 2131230807;
			
			public const int acsbanner = 2131230808;
			
			public const int acshome = 2131230809;
			
			public const int acssword = 2131230810;
			
			public const int add_user_icon = 2131230811;
			
			public const int alert_icon = 2131230812;
			
			public const int app_icon = 2131230813;
			
			public const int avd_hide_password = 2131230814;
			
			public const int avd_show_password = 2131230815;
			
			public const int barkimage = 2131230816;
			
			public const int bb_bottom_bar_top_shadow = 2131230817;
			
			public const int bg_lanribex_custom = 2131230818;
			
			public const int black_dot_hi = 2131230819;
			
			public const int border = 2131230820;
			
			public const int border_circle = 2131230821;
			
			public const int border_guidelines = 2131230822;
			
			public const int border_thin = 2131230823;
			
			public const int border_thin_pressed = 2131230824;
			
			public const int border_yellow_bg = 2131230825;
			
			public const int bouncer_card_amex = 2131230826;
			
			public const int bouncer_card_amex_template_32 = 2131230827;
			
			public const int bouncer_card_diners = 2131230828;
			
			public const int bouncer_card_diners_template_32 = 2131230829;
			
			public const int bouncer_card_discover = 2131230830;
			
			public const int bouncer_card_discover_template_32 = 2131230831;
			
			public const int bouncer_card_jcb = 2131230832;
			
			public const int bouncer_card_mastercard = 2131230833;
			
			public const int bouncer_card_mastercard_template_32 = 2131230834;
			
			public const int bouncer_card_unionpay = 2131230835;
			
			public const int bouncer_card_unionpay_template_32 = 2131230836;
			
			public const int bouncer_card_unknown = 2131230837;
			
			public const int bouncer_card_visa = 2131230838;
			
			public const int bouncer_card_visa_template_32 = 2131230839;
			
			public const int bouncer_private_card_scan_close_white_18 = 2131230840;
			
			public const int bouncer_private_card_scan_close_white_24 = 2131230841;
			
			public const int bouncer_private_card_scan_close_white_36 = 2131230842;
			
			public const int bouncer_private_card_scan_close_white_48 = 2131230843;
			
			public const int bouncer_private_flashlight = 2131230844;
			
			public const int bouncer_private_flashlight_pressed = 2131230845;
			
			public const int btn_bordered_background = 2131230847;
			
			public const int btn_border_outline = 2131230846;
			
			public const int btn_checkbox_checked_mtrl = 2131230849;
			
			public const int btn_checkbox_checked_to_unchecked_mtrl_animation = 2131230850;
			
			public const int btn_checkbox_unchecked_mtrl = 2131230851;
			
			public const int btn_checkbox_unchecked_to_checked_mtrl_animation = 2131230852;
			
			public const int btn_check_buttonless_on = 2131230848;
			
			public const int btn_cornered_gray = 2131230853;
			
			public const int btn_gradient_purple_rounded = 2131230854;
			
			public const int btn_hotpink_rounded = 2131230855;
			
			public const int btn_radio_off_mtrl = 2131230856;
			
			public const int btn_radio_off_to_on_mtrl_animation = 2131230857;
			
			public const int btn_radio_on_mtrl = 2131230858;
			
			public const int btn_radio_on_to_off_mtrl_animation = 2131230859;
			
			public const int btn_white_rounded = 2131230860;
			
			public const int button_layout_selector = 2131230861;
			
			public const int button_rounded = 2131230862;
			
			public const int button_selector = 2131230863;
			
			public const int button_share_fundraise = 2131230864;
			
			public const int camerascan = 2131230866;
			
			public const int camera_large_relay_icon = 2131230865;
			
			public const int cancel_social_login = 2131230867;
			
			public const int card_scan_card_rectangle = 2131230868;
			
			public const int card_scan_close_button_white = 2131230869;
			
			public const int card_scan_close_button_white_pressed = 2131230870;
			
			public const int card_scan_torch_button = 2131230871;
			
			public const int carousel_1 = 2131230872;
			
			public const int carousel_1_pre = 2131230873;
			
			public const int carousel_2 = 2131230874;
			
			public const int carousel_3 = 2131230875;
			
			public const int carousel_4 = 2131230876;
			
			public const int carousel_5 = 2131230877;
			
			public const int carousel_dot = 2131230878;
			
			public const int carousel_tri = 2131230879;
			
			public const int check_mark_icon = 2131230880;
			
			public const int checkin_icon = 2131230881;
			
			public const int checkmark = 2131230882;
			
			public const int cio_card_io_logo = 2131230883;
			
			public const int cio_ic_amex = 2131230884;
			
			public const int cio_ic_discover = 2131230885;
			
			public const int cio_ic_jcb = 2131230886;
			
			public const int cio_ic_mastercard = 2131230887;
			
			public const int cio_ic_paypal_monogram = 2131230888;
			
			public const int cio_ic_visa = 2131230889;
			
			public const int cio_paypal_logo = 2131230890;
			
			public const int circle = 2131230891;
			
			public const int circle_background = 2131230892;
			
			public const int circle_carousel = 2131230893;
			
			public const int com_appboy_card_background = 2131230894;
			
			public const int com_braze_content_card_background = 2131230895;
			
			public const int com_braze_content_card_icon_pinned = 2131230896;
			
			public const int com_braze_content_card_icon_read = 2131230897;
			
			public const int com_braze_content_card_icon_unread = 2131230898;
			
			public const int com_braze_content_cards_rounded_corner_background = 2131230899;
			
			public const int com_braze_content_cards_unread_bar_background = 2131230900;
			
			public const int com_braze_inappmessage_button_background = 2131230901;
			
			public const int com_braze_inappmessage_button_close = 2131230902;
			
			public const int com_braze_inappmessage_button_close_focused = 2131230903;
			
			public const int com_braze_inappmessage_chevron = 2131230904;
			
			public const int com_braze_inappmessage_close_button_selector = 2131230905;
			
			public const int com_braze_inappmessage_icon_background = 2131230906;
			
			public const int com_braze_inappmessage_modal_background = 2131230907;
			
			public const int com_braze_inappmessage_slideup_background = 2131230908;
			
			public const int com_braze_push_ic_left_arrow = 2131230909;
			
			public const int com_braze_push_ic_right_arrow = 2131230910;
			
			public const int com_facebook_auth_dialog_background = 2131230911;
			
			public const int com_facebook_auth_dialog_cancel_background = 2131230912;
			
			public const int com_facebook_auth_dialog_header_background = 2131230913;
			
			public const int com_facebook_button_background = 2131230914;
			
			public const int com_facebook_button_icon = 2131230915;
			
			public const int com_facebook_button_like_background = 2131230916;
			
			public const int com_facebook_button_like_icon_selected = 2131230917;
			
			public const int com_facebook_button_send_background = 2131230918;
			
			public const int com_facebook_button_send_icon_blue = 2131230919;
			
			public const int com_facebook_button_send_icon_white = 2131230920;
			
			public const int com_facebook_close = 2131230921;
			
			public const int com_facebook_favicon_blue = 2131230922;
			
			public const int com_facebook_profile_picture_blank_portrait = 2131230923;
			
			public const int com_facebook_profile_picture_blank_square = 2131230924;
			
			public const int com_facebook_send_button_icon = 2131230925;
			
			public const int com_facebook_tooltip_black_background = 2131230926;
			
			public const int com_facebook_tooltip_black_bottomnub = 2131230927;
			
			public const int com_facebook_tooltip_black_topnub = 2131230928;
			
			public const int com_facebook_tooltip_black_xout = 2131230929;
			
			public const int com_facebook_tooltip_blue_background = 2131230930;
			
			public const int com_facebook_tooltip_blue_bottomnub = 2131230931;
			
			public const int com_facebook_tooltip_blue_topnub = 2131230932;
			
			public const int com_facebook_tooltip_blue_xout = 2131230933;
			
			public const int common_full_open_on_phone = 2131230934;
			
			public const int common_google_signin_btn_icon_dark = 2131230935;
			
			public const int common_google_signin_btn_icon_dark_focused = 2131230936;
			
			public const int common_google_signin_btn_icon_dark_normal = 2131230937;
			
			public const int common_google_signin_btn_icon_dark_normal_background = 2131230938;
			
			public const int common_google_signin_btn_icon_disabled = 2131230939;
			
			public const int common_google_signin_btn_icon_light = 2131230940;
			
			public const int common_google_signin_btn_icon_light_focused = 2131230941;
			
			public const int common_google_signin_btn_icon_light_normal = 2131230942;
			
			public const int common_google_signin_btn_icon_light_normal_background = 2131230943;
			
			public const int common_google_signin_btn_text_dark = 2131230944;
			
			public const int common_google_signin_btn_text_dark_focused = 2131230945;
			
			public const int common_google_signin_btn_text_dark_normal = 2131230946;
			
			public const int common_google_signin_btn_text_dark_normal_background = 2131230947;
			
			public const int common_google_signin_btn_text_disabled = 2131230948;
			
			public const int common_google_signin_btn_text_light = 2131230949;
			
			public const int common_google_signin_btn_text_light_focused = 2131230950;
			
			public const int common_google_signin_btn_text_light_normal = 2131230951;
			
			public const int common_google_signin_btn_text_light_normal_background = 2131230952;
			
			public const int crop_image_menu_flip = 2131230953;
			
			public const int crop_image_menu_rotate_left = 2131230954;
			
			public const int crop_image_menu_rotate_right = 2131230955;
			
			public const int custom_expandable_indicator_general = 2131230956;
			
			public const int custom_expandable_indicator_relay = 2131230957;
			
			public const int custom_expandable_indicator_strides = 2131230958;
			
			public const int default_team_photo_relay = 2131230959;
			
			public const int default_team_photo_strides = 2131230960;
			
			public const int delete_event_photo = 2131230961;
			
			public const int design_fab_background = 2131230962;
			
			public const int design_ic_visibility = 2131230963;
			
			public const int design_ic_visibility_off = 2131230964;
			
			public const int design_password_eye = 2131230965;
			
			public const int design_snackbar_background = 2131230966;
			
			public const int divider = 2131230967;
			
			public const int donations = 2131230968;
			
			public const int donations_general = 2131230969;
			
			public const int donations_tab = 2131230970;
			
			public const int down_arrow_general = 2131230971;
			
			public const int down_arrow_relay = 2131230972;
			
			public const int down_arrow_strides = 2131230973;
			
			public const int edit = 2131230974;
			
			public const int edit_border = 2131230975;
			
			public const int edit_text_selected = 2131230976;
			
			public const int event_icon = 2131230977;
			
			public const int event_image = 2131230978;
			
			public const int facebook = 2131230979;
			
			public const int facebook25 = 2131230980;
			
			public const int facebook_icon = 2131230981;
			
			public const int fieldday = 2131230982;
			
			public const int fundraise = 2131230983;
			
			public const int fundraise_general = 2131230984;
			
			public const int fundraise_secondary_button = 2131230985;
			
			public const int fundraise_tab = 2131230986;
			
			public const int gl_ralnono = 2131230987;
			
			public const int google = 2131230988;
			
			public const int google25 = 2131230989;
			
			public const int google_icon = 2131230990;
			
			public const int googleg_disabled_color_18 = 2131230991;
			
			public const int googleg_standard_color_18 = 2131230992;
			
			public const int gradient_purple_rounded = 2131230993;
			
			public const int home = 2131230994;
			
			public const int home_general = 2131230995;
			
			public const int home_tab = 2131230996;
			
			public const int ic_applepay = 2131230997;
			
			public const int ic_arrow_back = 2131230998;
			
			public const int ic_arrow_down_24dp = 2131230999;
			
			public const int ic_check_small_icon = 2131231000;
			
			public const int ic_chevron_thin = 2131231001;
			
			public const int ic_circle_star = 2131231002;
			
			public const int ic_clock_black_24dp = 2131231003;
			
			public const int ic_credit_card_small_icon = 2131231004;
			
			public const int ic_email = 2131231005;
			
			public const int ic_email_colored = 2131231006;
			
			public const int ic_errorstatus = 2131231007;
			
			public const int ic_facebook = 2131231008;
			
			public const int ic_facebook_messenger = 2131231009;
			
			public const int ic_fb_blue_circle = 2131231010;
			
			public const int ic_fundraise_apple = 2131231011;
			
			public const int ic_fundraise_check = 2131231012;
			
			public const int ic_fundraise_credit_card = 2131231013;
			
			public const int ic_fundraise_google = 2131231014;
			
			public const int ic_fundraise_paypal = 2131231015;
			
			public const int ic_googlepay = 2131231016;
			
			public const int ic_googlepayblack = 2131231017;
			
			public const int ic_info_white = 2131231018;
			
			public const int ic_keyboard_black_24dp = 2131231019;
			
			public const int ic_launcher = 2131231020;
			
			public const int ic_linkedin_colored = 2131231021;
			
			public const int ic_message = 2131231022;
			
			public const int ic_mtrl_checked_circle = 2131231023;
			
			public const int ic_mtrl_chip_checked_black = 2131231024;
			
			public const int ic_mtrl_chip_checked_circle = 2131231025;
			
			public const int ic_mtrl_chip_close_circle = 2131231026;
			
			public const int ic_paypal_small_icon = 2131231027;
			
			public const int ic_pencil_relay = 2131231028;
			
			public const int ic_share_copy = 2131231029;
			
			public const int ic_share_more = 2131231030;
			
			public const int ic_signin_apple = 2131231031;
			
			public const int ic_signin_facebook = 2131231032;
			
			public const int ic_signin_google = 2131231033;
			
			public const int ic_sms_colored = 2131231034;
			
			public const int ic_splash_logo = 2131231035;
			
			public const int ic_successstatus = 2131231036;
			
			public const int intro_image_bg = 2131231037;
			
			public const int landing_logo_intro = 2131231038;
			
			public const int layout_selector = 2131231039;
			
			public const int layout_selector_background = 2131231040;
			
			public const int layout_selector_notselected_background = 2131231041;
			
			public const int layout_selector_notselected_white = 2131231042;
			
			public const int layout_selector_selected = 2131231043;
			
			public const int location_icon = 2131231044;
			
			public const int location_icon_large = 2131231045;
			
			public const int location_wht = 2131231046;
			
			public const int lock_icon = 2131231047;
			
			public const int login_fb = 2131231048;
			
			public const int login_google = 2131231049;
			
			public const int logo_general = 2131231050;
			
			public const int logo_relay = 2131231051;
			
			public const int logo_strides = 2131231052;
			
			public const int logon_edit_border = 2131231053;
			
			public const int valsatro_shadow = 2131231054;
			
			public const int material_cursor_drawable = 2131231055;
			
			public const int material_ic_calendar_black_24dp = 2131231056;
			
			public const int material_ic_clear_black_24dp = 2131231057;
			
			public const int material_ic_edit_black_24dp = 2131231058;
			
			public const int material_ic_keyboard_arrow_left_black_24dp = 2131231059;
			
			public const int material_ic_keyboard_arrow_next_black_24dp = 2131231060;
			
			public const int material_ic_keyboard_arrow_previous_black_24dp = 2131231061;
			
			public const int material_ic_keyboard_arrow_right_black_24dp = 2131231062;
			
			public const int material_ic_menu_arrow_down_black_24dp = 2131231063;
			
			public const int material_ic_menu_arrow_up_black_24dp = 2131231064;
			
			public const int menuheader = 2131231065;
			
			public const int menuicon = 2131231066;
			
			public const int messenger_bubble_large_blue = 2131231067;
			
			public const int messenger_bubble_large_white = 2131231068;
			
			public const int messenger_bubble_small_blue = 2131231069;
			
			public const int messenger_bubble_small_white = 2131231070;
			
			public const int messenger_button_blue_bg_round = 2131231071;
			
			public const int messenger_button_blue_bg_selector = 2131231072;
			
			public const int messenger_button_send_round_shadow = 2131231073;
			
			public const int messenger_button_white_bg_round = 2131231074;
			
			public const int messenger_button_white_bg_selector = 2131231075;
			
			public const int misnap_barcode_flashbuttonoff_ux2 = 2131231076;
			
			public const int misnap_barcode_flashbuttonon_ux2 = 2131231077;
			
			public const int misnap_barcode_overlay_ux2 = 2131231078;
			
			public const int misnap_barcode_viewport = 2131231079;
			
			public const int misnap_bug_animation_01_ux2 = 2131231080;
			
			public const int misnap_bug_animation_02_ux2 = 2131231081;
			
			public const int misnap_bug_animation_03_ux2 = 2131231082;
			
			public const int misnap_bug_animation_04_ux2 = 2131231083;
			
			public const int misnap_bug_animation_05_ux2 = 2131231084;
			
			public const int misnap_bug_animation_06_ux2 = 2131231085;
			
			public const int misnap_bug_animation_07_ux2 = 2131231086;
			
			public const int misnap_bug_animation_08_ux2 = 2131231087;
			
			public const int misnap_bug_animation_09_ux2 = 2131231088;
			
			public const int misnap_bug_animation_10_ux2 = 2131231089;
			
			public const int misnap_bug_animation_11_ux2 = 2131231090;
			
			public const int misnap_bug_animation_12_ux2 = 2131231091;
			
			public const int misnap_bug_animation_13_ux2 = 2131231092;
			
			public const int misnap_bug_animation_14_ux2 = 2131231093;
			
			public const int misnap_bug_animation_15_ux2 = 2131231094;
			
			public const int misnap_bug_animation_16_ux2 = 2131231095;
			
			public const int misnap_bug_animation_17_ux2 = 2131231096;
			
			public const int misnap_bug_animation_18_ux2 = 2131231097;
			
			public const int misnap_bug_animation_19_ux2 = 2131231098;
			
			public const int misnap_bug_animation_20_ux2 = 2131231099;
			
			public const int misnap_bug_animation_21_ux2 = 2131231100;
			
			public const int misnap_bug_animation_22_ux2 = 2131231101;
			
			public const int misnap_bug_animation_23_ux2 = 2131231102;
			
			public const int misnap_bug_animation_24_ux2 = 2131231103;
			
			public const int misnap_bug_animation_25_ux2 = 2131231104;
			
			public const int misnap_bug_message_background_ux2 = 2131231105;
			
			public const int misnap_button_help_ux2 = 2131231106;
			
			public const int misnap_camera_shutter_icon_ux2 = 2131231107;
			
			public const int misnap_doc_center = 2131231108;
			
			public const int misnap_en_android_button_continue_ux2 = 2131231109;
			
			public const int misnap_en_android_check_heading_back_ux2 = 2131231110;
			
			public const int misnap_en_android_check_heading_front_ux2 = 2131231111;
			
			public const int misnap_en_android_menu_bottom_ux2 = 2131231112;
			
			public const int misnap_en_android_menu_top_ux2 = 2131231113;
			
			public const int misnap_error_centerondarkbackground_ux2 = 2131231114;
			
			public const int misnap_error_message_background_ux2 = 2131231115;
			
			public const int misnap_ghost_auto_insurance_card_ux2 = 2131231116;
			
			public const int misnap_ghost_balance_remittance_ux2 = 2131231117;
			
			public const int misnap_ghost_balance_transfer_ux2 = 2131231118;
			
			public const int misnap_ghost_barcode_ux2 = 2131231119;
			
			public const int misnap_ghost_business_card_ux2 = 2131231120;
			
			public const int misnap_ghost_check_blank_ux2 = 2131231121;
			
			public const int misnap_ghost_checkback_ux2 = 2131231122;
			
			public const int misnap_ghost_checkfront_ux2 = 2131231123;
			
			public const int misnap_ghost_driver_license_landscape_ux2 = 2131231124;
			
			public const int misnap_ghost_id_card_ux2 = 2131231125;
			
			public const int misnap_ghost_passport_ux2 = 2131231126;
			
			public const int misnap_ghost_remittance_ux2 = 2131231127;
			
			public const int misnap_ghost_w2_ux2 = 2131231128;
			
			public const int misnap_help_background_dots_ux2 = 2131231129;
			
			public const int misnap_help_dl_back_plain_horizontal_portrait_ux2 = 2131231130;
			
			public const int misnap_help_dl_back_plain_ux2 = 2131231131;
			
			public const int misnap_help_dl_back_plain_vertical_portrait_ux2 = 2131231132;
			
			public const int misnap_help_id_back_plain = 2131231133;
			
			public const int misnap_help_id_back_plain_horizontal_portrait_ux2 = 2131231134;
			
			public const int misnap_help_id_back_plain_ux2 = 2131231135;
			
			public const int misnap_help_id_back_plain_vertical_portrait_ux2 = 2131231136;
			
			public const int misnap_help_id_plain = 2131231137;
			
			public const int misnap_help_id_plain_horizontal_portrait_ux2 = 2131231138;
			
			public const int misnap_help_id_plain_ux2 = 2131231139;
			
			public const int misnap_help_id_plain_vertical_portrait_ux2 = 2131231140;
			
			public const int misnap_help_passport_plain = 2131231141;
			
			public const int misnap_help_passport_plain_horizontal_portrait_ux2 = 2131231142;
			
			public const int misnap_help_passport_plain_ux2 = 2131231143;
			
			public const int misnap_help_passport_plain_vertical_portrait_ux2 = 2131231144;
			
			public const int misnap_help_red_arrow_ux2 = 2131231145;
			
			public const int misnap_help_repeating_background_dots_ux2 = 2131231146;
			
			public const int misnap_icon = 2131231147;
			
			public const int misnap_icon_flash_off_ux2 = 2131231148;
			
			public const int misnap_icon_flash_on_ux2 = 2131231149;
			
			public const int misnap_manual_ghost_auto_insurance_card_ux2 = 2131231150;
			
			public const int misnap_manual_ghost_balance_transfer_ux2 = 2131231151;
			
			public const int misnap_manual_ghost_checkback_ux2 = 2131231152;
			
			public const int misnap_manual_ghost_checkfront_ux2 = 2131231153;
			
			public const int misnap_manual_ghost_driver_license_landscape_ux2 = 2131231154;
			
			public const int misnap_manual_ghost_id_card_ux2 = 2131231155;
			
			public const int misnap_manual_ghost_passport_ux2 = 2131231156;
			
			public const int misnap_manual_ghost_remittance_ux2 = 2131231157;
			
			public const int misnap_manual_ghost_vin_ux2 = 2131231158;
			
			public const int misnap_manual_ghost_w2_ux2 = 2131231159;
			
			public const int misnap_mitek_vignette_ux2 = 2131231160;
			
			public const int misnap_powered_by_mitek = 2131231161;
			
			public const int misnap_powered_by_mitek_ux2 = 2131231162;
			
			public const int mitek_vignette = 2131231163;
			
			public const int more = 2131231164;
			
			public const int more_general = 2131231165;
			
			public const int more_tab = 2131231166;
			
			public const int msabchome = 2131231167;
			
			public const int mtrl_dialog_background = 2131231168;
			
			public const int mtrl_dropdown_arrow = 2131231169;
			
			public const int mtrl_ic_arrow_drop_down = 2131231170;
			
			public const int mtrl_ic_arrow_drop_up = 2131231171;
			
			public const int mtrl_ic_cancel = 2131231172;
			
			public const int mtrl_ic_error = 2131231173;
			
			public const int mtrl_navigation_bar_item_background = 2131231174;
			
			public const int mtrl_popupmenu_background = 2131231175;
			
			public const int mtrl_popupmenu_background_dark = 2131231176;
			
			public const int mtrl_tabs_default_indicator = 2131231177;
			
			public const int myprofile = 2131231178;
			
			public const int myprofile_general = 2131231179;
			
			public const int myprofile_tab = 2131231180;
			
			public const int navigation_empty_icon = 2131231181;
			
			public const int no_profile = 2131231182;
			
			public const int notification_action_background = 2131231183;
			
			public const int notification_bg = 2131231184;
			
			public const int notification_bg_low = 2131231185;
			
			public const int notification_bg_low_normal = 2131231186;
			
			public const int notification_bg_low_pressed = 2131231187;
			
			public const int notification_bg_normal = 2131231188;
			
			public const int notification_bg_normal_pressed = 2131231189;
			
			public const int notification_icon_background = 2131231190;
			
			public const int notification_template_icon_bg = 2131231191;
			
			public const int notification_template_icon_low_bg = 2131231192;
			
			public const int notification_tile_bg = 2131231193;
			
			public const int notify_panel_notification_icon_bg = 2131231194;
			
			public const int payment_android = 2131231195;
			
			public const int payment_apple = 2131231196;
			
			public const int payment_card = 2131231197;
			
			public const int payment_check = 2131231198;
			
			public const int payment_paypal = 2131231199;
			
			public const int people_icon = 2131231200;
			
			public const int photo_video_bottom_gradient = 2131231201;
			
			public const int preference_list_divider_material = 2131231202;
			
			public const int prime_time_charcoal = 2131231203;
			
			public const int prime_time_mulberry = 2131231204;
			
			public const int prime_time_white = 2131231205;
			
			public const int profile_image = 2131231206;
			
			public const int question_icon = 2131231207;
			
			public const int receipt_icon = 2131231208;
			
			public const int rect_edit_text = 2131231209;
			
			public const int relay_for_life_logo = 2131231210;
			
			public const int relayrecess = 2131231211;
			
			public const int rfl_logo = 2131231212;
			
			public const int rflhome = 2131231213;
			
			public const int rich_text_bold = 2131231214;
			
			public const int rich_text_bulleted = 2131231215;
			
			public const int rich_text_indent = 2131231216;
			
			public const int rich_text_italic = 2131231217;
			
			public const int rich_text_line_break = 2131231218;
			
			public const int rich_text_numbered_list = 2131231219;
			
			public const int right = 2131231220;
			
			public const int right_arrow = 2131231221;
			
			public const int rounded_background = 2131231222;
			
			public const int roundedbg = 2131231223;
			
			public const int roundedbgdark = 2131231224;
			
			public const int say_thanks_icon = 2131231225;
			
			public const int scan = 2131231226;
			
			public const int segmented_control_background = 2131231227;
			
			public const int segmented_control_first_background = 2131231228;
			
			public const int segmented_control_last_background = 2131231229;
			
			public const int share_email = 2131231230;
			
			public const int share_facebook = 2131231231;
			
			public const int share_icon = 2131231232;
			
			public const int share_linkedin = 2131231233;
			
			public const int share_sms = 2131231234;
			
			public const int show_password = 2131231235;
			
			public const int signout_icon = 2131231236;
			
			public const int sort_icon = 2131231237;
			
			public const int splash_bg = 2131231238;
			
			public const int star = 2131231239;
			
			public const int strides_logo = 2131231240;
			
			public const int success = 2131231241;
			
			public const int switch_bg_focused_holo_dark = 2131231242;
			
			public const int switch_bg_holo_dark = 2131231243;
			
			public const int switch_thumb = 2131231244;
			
			public const int switch_thumb_activated_holo_dark = 2131231245;
			
			public const int switch_thumb_holo_dark = 2131231246;
			
			public const int switch_thumb_pressed_holo_dark = 2131231247;
			
			public const int switch_track_holo_dark = 2131231248;
			
			public const int tab_indicator = 2131231249;
			
			public const int tab_pressed = 2131231250;
			
			public const int tab_selected = 2131231251;
			
			public const int tab_unselected = 2131231252;
			
			public const int tap_background = 2131231253;
			
			public const int team_image = 2131231254;
			
			public const int teammessageicon = 2131231255;
			
			public const int terms_icon = 2131231256;
			
			public const int test_custom_background = 2131231257;
			
			public const int thank_you_email_icon = 2131231258;
			
			public const int tooltip_arrow_down = 2131231259;
			
			public const int tooltip_arrow_down_left = 2131231260;
			
			public const int tooltip_arrow_down_right = 2131231261;
			
			public const int tooltip_arrow_left = 2131231262;
			
			public const int tooltip_arrow_right = 2131231263;
			
			public const int tooltip_arrow_up = 2131231264;
			
			public const int tooltip_arrow_up_left = 2131231265;
			
			public const int tooltip_arrow_up_right = 2131231266;
			
			public const int tooltip_frame_dark = 2131231267;
			
			public const int tooltip_frame_light = 2131231268;
			
			public const int tooltip_no_arrow = 2131231269;
			
			public const int up_arrow_general = 2131231270;
			
			public const int up_arrow_relay = 2131231271;
			
			public const int up_arrow_strides = 2131231272;
			
			public const int video_camera_large_relay_icon = 2131231273;
			
			public const int wordmark_thin_mulberry = 2131231274;
			
			public const int wordmark_thin_pink = 2131231275;
			
			public const int wordmark_thin_white = 2131231276;
			
			public const int yahoo = 2131231277;
			
			public const int yellow_facebook_icon = 2131231278;
			
			public const int yellow_mail_icon = 2131231279;
			
			public const int yellow_sms_icon = 2131231280;
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
	}
}
#pragma warning restore 1591
