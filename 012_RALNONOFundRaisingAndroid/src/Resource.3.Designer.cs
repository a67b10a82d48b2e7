#pragma warning disable 1591

namespace RALNONO.FundRaising.Android {
	
	
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource {
		
		public partial class String {
			public const int abc_action_bar_home_description=2131820548;
			
			public const int abc_action_bar_up_description=2131820549;
			
			public const int abc_action_menu_overflow_description=2131820550;
			
			public const int abc_action_mode_done=2131820551;
			
			public const int abc_activitychooserview_choose_application=2131820553;
			
			public const int abc_activity_chooser_view_see_all=2131820552;
			
			public const int abc_capital_off=2131820554;
			
			public const int abc_capital_on=2131820555;
			
			public const int abc_menu_alt_shortcut_label=2131820556;
			
			public const int abc_menu_ctrl_shortcut_label=2131820557;
			
			public const int abc_menu_delete_shortcut_label=2131820558;
			
			public const int abc_menu_enter_shortcut_label=2131820559;
			
			public const int abc_menu_function_shortcut_label=2131820560;
			
			public const int abc_menu_meta_shortcut_label=2131820561;
			
			public const int abc_menu_shift_shortcut_label=2131820562;
			
			public const int abc_menu_space_shortcut_label=2131820563;
			
			public const int abc_menu_sym_shortcut_label=2131820564;
			
			public const int abc_prepend_shortcut_label=2131820565;
			
			public const int abc_search_hint=2131820566;
			
			public const int abc_searchview_description_clear=2131820567;
			
			public const int abc_searchview_description_query=2131820568;
			
			public const int abc_searchview_description_search=2131820569;
			
			public const int abc_searchview_description_submit=2131820570;
			
			public const int abc_searchview_description_voice=2131820571;
			
			public const int abc_shareactionprovider_share_with=2131820572;
			
			public const int abc_shareactionprovider_share_with_application=2131820573;
			
			public const int abc_toolbar_collapse_description=2131820574;
			
			public const int action_about=2131820575;
			
			public const int an_image_used_only_for_debugging_and_testing=2131820576;
			
			public const int ApplicationName=2131820544;
			
			public const int app_name=2131820577;
			
			public const int appbar_scrolling_view_behavior=2131820578;
			
			public const int barcode_sdk_key=2131820579;
			
			public const int bottom_sheet_behavior=2131820580;
			
			public const int bottomsheet_action_expand_halfway=2131820581;
			
			public const int card_scan_close_button=2131820582;
			
			public const int card_scan_deny_permission_button=2131820583;
			
			public const int card_scan_deny_permission_message=2131820584;
			
			public const int card_scan_deny_permission_title=2131820585;
			
			public const int card_scan_enter_card_manually=2131820586;
			
			public const int card_scan_flashlight_button=2131820587;
			
			public const int card_scan_position_card=2131820588;
			
			public const int card_scan_scan_card=2131820589;
			
			public const int character_counter_content_description=2131820590;
			
			public const int character_counter_overflowed_content_description=2131820591;
			
			public const int character_counter_pattern=2131820592;
			
			public const int chip_text=2131820593;
			
			public const int clear_text_end_icon_content_description=2131820594;
			
			public const int close=2131820595;
			
			public const int com_appboy_api_key=2131820596;
			
			public const int com_appboy_feed_connection_error_body=2131820597;
			
			public const int com_appboy_feed_connection_error_title=2131820598;
			
			public const int com_appboy_feed_empty=2131820599;
			
			public const int com_appboy_image_lru_cache_image_url_key=2131820600;
			
			public const int com_braze_image_is_read_tag_key=2131820601;
			
			public const int com_braze_image_resize_tag_key=2131820602;
			
			public const int com_braze_inappmessage_close_content_description=2131820603;
			
			public const int com_braze_inappmessage_icon_content_description=2131820604;
			
			public const int com_braze_inappmessage_image_content_description=2131820605;
			
			public const int com_braze_inline_image_push_notification_header_divider_symbol=2131820606;
			
			public const int com_facebook_device_auth_instructions=2131820607;
			
			public const int com_facebook_image_download_unknown_error=2131820608;
			
			public const int com_facebook_internet_permission_error_message=2131820609;
			
			public const int com_facebook_internet_permission_error_title=2131820610;
			
			public const int com_facebook_like_button_liked=2131820611;
			
			public const int com_facebook_like_button_not_liked=2131820612;
			
			public const int com_facebook_loading=2131820613;
			
			public const int com_facebook_loginview_cancel_action=2131820614;
			
			public const int com_facebook_loginview_log_in_button=2131820615;
			
			public const int com_facebook_loginview_log_in_button_continue=2131820616;
			
			public const int com_facebook_loginview_log_in_button_long=2131820617;
			
			public const int com_facebook_loginview_log_out_action=2131820618;
			
			public const int com_facebook_loginview_log_out_button=2131820619;
			
			public const int com_facebook_loginview_logged_in_as=2131820620;
			
			public const int com_facebook_loginview_logged_in_using_facebook=2131820621;
			
			public const int com_facebook_send_button_text=2131820622;
			
			public const int com_facebook_share_button_text=2131820623;
			
			public const int com_facebook_smart_device_instructions=2131820624;
			
			public const int com_facebook_smart_device_instructions_or=2131820625;
			
			public const int com_facebook_smart_login_confirmation_cancel=2131820626;
			
			public const int com_facebook_smart_login_confirmation_continue_as=2131820627;
			
			public const int com_facebook_smart_login_confirmation_title=2131820628;
			
			public const int com_facebook_tooltip_default=2131820629;
			
			public const int common_google_play_services_enable_button=2131820630;
			
			public const int common_google_play_services_enable_text=2131820631;
			
			public const int common_google_play_services_enable_title=2131820632;
			
			public const int common_google_play_services_install_button=2131820633;
			
			public const int common_google_play_services_install_text=2131820634;
			
			public const int common_google_play_services_install_title=2131820635;
			
			public const int common_google_play_services_notification_channel_name=2131820636;
			
			public const int common_google_play_services_notification_ticker=2131820637;
			
			public const int common_google_play_services_unknown_issue=2131820638;
			
			public const int common_google_play_services_unsupported_text=2131820639;
			
			public const int common_google_play_services_update_button=2131820640;
			
			public const int common_google_play_services_update_text=2131820641;
			
			public const int common_google_play_services_update_title=2131820642;
			
			public const int common_google_play_services_updating_text=2131820643;
			
			public const int common_google_play_services_wear_update_text=2131820644;
			
			public const int common_open_on_phone=2131820645;
			
			public const int common_signin_button_text=2131820646;
			
			public const int common_signin_button_text_long=2131820647;
			
			public const int copy=2131820648;
			
			public const int copy_toast_msg=2131820649;
			
			public const int cost_estimate_range=2131820650;
			
			public const int crop_image_activity_no_permissions=2131820651;
			
			public const int crop_image_activity_title=2131820652;
			
			public const int crop_image_menu_crop=2131820653;
			
			public const int crop_image_menu_flip=2131820654;
			
			public const int crop_image_menu_flip_horizontally=2131820655;
			
			public const int crop_image_menu_flip_vertically=2131820656;
			
			public const int crop_image_menu_rotate_left=2131820657;
			
			public const int crop_image_menu_rotate_right=2131820658;
			
			public const int default_web_client_id=2131820659;
			
			public const int email_request_type=2131820660;
			
			public const int error_icon_content_description=2131820661;
			
			public const int event_date_label=2131820662;
			
			public const int event_details=2131820663;
			
			public const int event_time_label=2131820664;
			
			public const int expand_button_title=2131820665;
			
			public const int exposed_dropdown_menu_content_description=2131820666;
			
			public const int fab_scroll_shrink_grow_autohide_behavior=2131820667;
			
			public const int fab_transformation_scrim_behavior=2131820668;
			
			public const int fab_transformation_sheet_behavior=2131820669;
			
			public const int facebook_app_id_prod=2131820670;
			
			public const int facebook_app_id_qa=2131820671;
			
			public const int facebook_fundraisers_app_id_prod=2131820672;
			
			public const int facebook_fundraisers_app_id_qa=2131820673;
			
			public const int facebook_fundraisers_login_protocol_scheme_prod=2131820674;
			
			public const int facebook_fundraisers_login_protocol_scheme_qa=2131820675;
			
			public const int facebook_login_protocol_scheme_prod=2131820676;
			
			public const int facebook_login_protocol_scheme_qa=2131820677;
			
			public const int failover_first_btn_string=2131820678;
			
			public const int failover_second_btn_string=2131820679;
			
			public const int fallback_menu_item_copy_link=2131820680;
			
			public const int fallback_menu_item_open_in_browser=2131820681;
			
			public const int fallback_menu_item_share_link=2131820682;
			
			public const int fcm_fallback_notification_channel_label=2131820683;
			
			public const int firebase_database_url=2131820684;
			
			public const int fixed_cost_amount=2131820685;
			
			public const int flash_off_ux2=2131820686;
			
			public const int flash_on_ux2=2131820687;
			
			public const int font_name_bold=2131820688;
			
			public const int gcm_defaultSenderId=2131820689;
			
			public const int get_a_ride_text=2131820690;
			
			public const int get_close=2131820691;
			
			public const int get_directions=2131820692;
			
			public const int ghost_image_check=2131820693;
			
			public const int ghost_image_check_manual=2131820694;
			
			public const int ghost_image_document_landscape=2131820695;
			
			public const int ghost_image_document_landscape_manual=2131820696;
			
			public const int ghost_image_document_portrait=2131820697;
			
			public const int ghost_image_document_portrait_manual=2131820698;
			
			public const int ghost_image_drivers_license=2131820699;
			
			public const int ghost_image_drivers_license_manual=2131820700;
			
			public const int ghost_image_insurance_card=2131820701;
			
			public const int ghost_image_remittance=2131820702;
			
			public const int ghost_image_remittance_manual=2131820703;
			
			public const int ghost_image_vin_manual=2131820704;
			
			public const int ghost_image_w2=2131820705;
			
			public const int ghost_image_w2_manual=2131820706;
			
			public const int google_api_key=2131820707;
			
			public const int google_app_id=2131820708;
			
			public const int google_crash_reporting_api_key=2131820709;
			
			public const int google_storage_bucket=2131820710;
			
			public const int Hello=2131820545;
			
			public const int hello_credit_card=2131820711;
			
			public const int hello_misnap_back=2131820712;
			
			public const int hello_misnap_front=2131820713;
			
			public const int hello_pdf417=2131820714;
			
			public const int hello_world=2131820715;
			
			public const int hide_bottom_view_on_scroll_behavior=2131820716;
			
			public const int history_option=2131820717;
			
			public const int history_position=2131820718;
			
			public const int hold_center=2131820719;
			
			public const int hold_steady=2131820720;
			
			public const int icon_content_description=2131820721;
			
			public const int item_view_role_description=2131820722;
			
			public const int library_name=2131820723;
			
			public const int login_faq=2131820724;
			
			public const int login_forgot=2131820725;
			
			public const int login_privacy=2131820726;
			
			public const int login_register_event=2131820727;
			
			public const int login_terms=2131820728;
			
			public const int velvavan_icon_content_desc=2131820729;
			
			public const int manual_ft_second_btn_string=2131820730;
			
			public const int manual_ft_tut_message=2131820731;
			
			public const int manual_help_first_btn_string=2131820732;
			
			public const int manual_help_second_btn_string=2131820733;
			
			public const int material_clock_display_divider=2131820734;
			
			public const int material_clock_toggle_content_description=2131820735;
			
			public const int material_hour_selection=2131820736;
			
			public const int material_hour_suffix=2131820737;
			
			public const int material_minute_selection=2131820738;
			
			public const int material_minute_suffix=2131820739;
			
			public const int material_motion_easing_accelerated=2131820740;
			
			public const int material_motion_easing_decelerated=2131820741;
			
			public const int material_motion_easing_emphasized=2131820742;
			
			public const int material_motion_easing_linear=2131820743;
			
			public const int material_motion_easing_standard=2131820744;
			
			public const int material_slider_range_end=2131820745;
			
			public const int material_slider_range_start=2131820746;
			
			public const int material_timepicker_am=2131820747;
			
			public const int material_timepicker_clock_mode_description=2131820748;
			
			public const int material_timepicker_hour=2131820749;
			
			public const int material_timepicker_minute=2131820750;
			
			public const int material_timepicker_pm=2131820751;
			
			public const int material_timepicker_select_time=2131820752;
			
			public const int material_timepicker_text_input_mode_description=2131820753;
			
			public const int messenger_send_button_text=2131820754;
			
			public const int misnap_auto_capture_not_supported_ux2=2131820755;
			
			public const int misnap_bad_orientation_ux2=2131820756;
			
			public const int misnap_bug_message_ux2=2131820757;
			
			public const int misnap_buildnumber=2131820758;
			
			public const int misnap_busy_background_ux2=2131820759;
			
			public const int misnap_camera_permission_rationale_ux2=2131820760;
			
			public const int misnap_camera_permission_title_ux2=2131820761;
			
			public const int misnap_check_back_text=2131820762;
			
			public const int misnap_check_back_text_ux2=2131820763;
			
			public const int misnap_check_front_text=2131820764;
			
			public const int misnap_check_front_text_ux2=2131820765;
			
			public const int misnap_default_text_ux2=2131820766;
			
			public const int misnap_detailed_failover_first_btn_string_ux2=2131820767;
			
			public const int misnap_detailed_failover_second_btn_string_ux2=2131820768;
			
			public const int misnap_detailed_failover_third_btn_string_ux2=2131820769;
			
			public const int misnap_detailed_failover_title_ux2=2131820770;
			
			public const int misnap_dont_show_again_ux2=2131820771;
			
			public const int misnap_failure_reason_busy_background_ux2=2131820772;
			
			public const int misnap_failure_reason_four_corner_confidence_ux2=2131820773;
			
			public const int misnap_failure_reason_glare_ux2=2131820774;
			
			public const int misnap_failure_reason_horizontal_min_fill_ux2=2131820775;
			
			public const int misnap_failure_reason_low_contrast_ux2=2131820776;
			
			public const int misnap_failure_reason_max_brightness_ux2=2131820777;
			
			public const int misnap_failure_reason_min_brightness_ux2=2131820778;
			
			public const int misnap_failure_reason_min_padding_ux2=2131820779;
			
			public const int misnap_failure_reason_rotation_angle_ux2=2131820780;
			
			public const int misnap_failure_reason_sharpness_ux2=2131820781;
			
			public const int misnap_failure_reason_skew_angle_ux2=2131820782;
			
			public const int misnap_failure_reason_unknown_ux2=2131820783;
			
			public const int misnap_failure_reason_wrong_doc_check_back_ux2=2131820784;
			
			public const int misnap_failure_reason_wrong_doc_check_front_ux2=2131820785;
			
			public const int misnap_failure_reason_wrong_doc_generic_ux2=2131820786;
			
			public const int misnap_get_closer_generic_ux2=2131820787;
			
			public const int misnap_ghost_barcode_tooltip_ux2=2131820788;
			
			public const int misnap_ghost_image_check_manual_ux2=2131820789;
			
			public const int misnap_ghost_image_check_ux2=2131820790;
			
			public const int misnap_ghost_image_document_landscape_manual_ux2=2131820791;
			
			public const int misnap_ghost_image_document_landscape_ux2=2131820792;
			
			public const int misnap_ghost_image_document_portrait_manual_ux2=2131820793;
			
			public const int misnap_ghost_image_document_portrait_ux2=2131820794;
			
			public const int misnap_ghost_image_drivers_license_manual_ux2=2131820795;
			
			public const int misnap_ghost_image_drivers_license_ux2=2131820796;
			
			public const int misnap_ghost_image_id_card_manual_ux2=2131820797;
			
			public const int misnap_ghost_image_id_card_ux2=2131820798;
			
			public const int misnap_ghost_image_insurance_card_manual_ux2=2131820799;
			
			public const int misnap_ghost_image_insurance_card_ux2=2131820800;
			
			public const int misnap_ghost_image_passport_manual_ux2=2131820801;
			
			public const int misnap_ghost_image_passport_ux2=2131820802;
			
			public const int misnap_ghost_image_remittance_manual_ux2=2131820803;
			
			public const int misnap_ghost_image_remittance_ux2=2131820804;
			
			public const int misnap_ghost_image_vin_manual_ux2=2131820805;
			
			public const int misnap_ghost_image_w2_manual_ux2=2131820806;
			
			public const int misnap_ghost_image_w2_ux2=2131820807;
			
			public const int misnap_glare_ux2=2131820808;
			
			public const int misnap_hold_center_generic_ux2=2131820809;
			
			public const int misnap_hold_steady_ux2=2131820810;
			
			public const int misnap_less_light_ux2=2131820811;
			
			public const int misnap_low_contrast_ux2=2131820812;
			
			public const int misnap_manual_capture_please_wait_ux2=2131820813;
			
			public const int misnap_manual_ft_second_btn_string_ux2=2131820814;
			
			public const int misnap_manual_help_first_btn_string_ux2=2131820815;
			
			public const int misnap_manual_help_message_1_check_ux2=2131820816;
			
			public const int misnap_manual_help_message_1_document_ux2=2131820817;
			
			public const int misnap_manual_help_message_1_license_ux2=2131820818;
			
			public const int misnap_manual_help_message_1_passport_ux2=2131820819;
			
			public const int misnap_manual_help_message_2_ux2=2131820820;
			
			public const int misnap_manual_help_message_3_check_ux2=2131820821;
			
			public const int misnap_manual_help_message_3_document_ux2=2131820822;
			
			public const int misnap_manual_help_message_3_license_ux2=2131820823;
			
			public const int misnap_manual_help_message_3_passport_ux2=2131820824;
			
			public const int misnap_manual_help_second_btn_string_ux2=2131820825;
			
			public const int misnap_manual_tutorial_message_1_check_ux2=2131820826;
			
			public const int misnap_manual_tutorial_message_1_document_ux2=2131820827;
			
			public const int misnap_manual_tutorial_message_1_license_ux2=2131820828;
			
			public const int misnap_manual_tutorial_message_1_passport_ux2=2131820829;
			
			public const int misnap_manual_tutorial_message_2_ux2=2131820830;
			
			public const int misnap_manual_tutorial_message_3_check_ux2=2131820831;
			
			public const int misnap_manual_tutorial_message_3_document_ux2=2131820832;
			
			public const int misnap_manual_tutorial_message_3_license_ux2=2131820833;
			
			public const int misnap_manual_tutorial_message_3_passport_ux2=2131820834;
			
			public const int misnap_more_light_ux2=2131820835;
			
			public const int misnap_multi_tap_first_btn_string_ux2=2131820836;
			
			public const int misnap_multi_tap_second_btn_string_ux2=2131820837;
			
			public const int misnap_overlay_cancel_ux2=2131820838;
			
			public const int misnap_overlay_capture_ux2=2131820839;
			
			public const int misnap_overlay_flash_off_ux2=2131820840;
			
			public const int misnap_overlay_flash_on_ux2=2131820841;
			
			public const int misnap_overlay_help_ux2=2131820842;
			
			public const int misnap_priority_busy_background_ux2=2131820843;
			
			public const int misnap_priority_glare_ux2=2131820844;
			
			public const int misnap_priority_low_contrast_ux2=2131820845;
			
			public const int misnap_priority_wrong_doc_check_back_expected_ux2=2131820846;
			
			public const int misnap_priority_wrong_doc_check_front_expected_ux2=2131820847;
			
			public const int misnap_priority_wrong_doc_generic_ux2=2131820848;
			
			public const int misnap_seamless_failover_ux2=2131820849;
			
			public const int misnap_tap_now_ux2=2131820850;
			
			public const int misnap_too_close_generic_ux2=2131820851;
			
			public const int misnap_versionCode=2131820852;
			
			public const int misnap_versionName=2131820853;
			
			public const int misnap_video_ft_message_ux2=2131820854;
			
			public const int misnap_video_ft_second_btn_string_ux2=2131820855;
			
			public const int misnap_video_help_first_btn_string_ux2=2131820856;
			
			public const int misnap_video_help_message_1_check_ux2=2131820857;
			
			public const int misnap_video_help_message_1_document_ux2=2131820858;
			
			public const int misnap_video_help_message_1_license_ux2=2131820859;
			
			public const int misnap_video_help_message_1_passport_ux2=2131820860;
			
			public const int misnap_video_help_message_2_ux2=2131820861;
			
			public const int misnap_video_help_message_3_check_ux2=2131820862;
			
			public const int misnap_video_help_message_3_document_ux2=2131820863;
			
			public const int misnap_video_help_message_3_license_ux2=2131820864;
			
			public const int misnap_video_help_message_3_passport_ux2=2131820865;
			
			public const int misnap_video_help_second_btn_string_ux2=2131820866;
			
			public const int misnap_video_session_timeout_first_btn_string_ux2=2131820867;
			
			public const int misnap_video_session_timeout_second_btn_string_ux2=2131820868;
			
			public const int misnap_video_tutorial_message_1_check_ux2=2131820869;
			
			public const int misnap_video_tutorial_message_1_document_ux2=2131820870;
			
			public const int misnap_video_tutorial_message_1_license_ux2=2131820871;
			
			public const int misnap_video_tutorial_message_1_passport_ux2=2131820872;
			
			public const int misnap_video_tutorial_message_2_ux2=2131820873;
			
			public const int misnap_video_tutorial_message_3_check_ux2=2131820874;
			
			public const int misnap_video_tutorial_message_3_document_ux2=2131820875;
			
			public const int misnap_video_tutorial_message_3_license_ux2=2131820876;
			
			public const int misnap_video_tutorial_message_3_passport_ux2=2131820877;
			
			public const int misnap_wrong_doc_check_back_expected_ux2=2131820878;
			
			public const int misnap_wrong_doc_check_front_expected_ux2=2131820879;
			
			public const int misnap_wrong_doc_generic_ux2=2131820880;
			
			public const int misnap_wrong_document_check_front_found_ux2=2131820881;
			
			public const int more_light=2131820882;
			
			public const int mtrl_badge_numberless_content_description=2131820883;
			
			public const int mtrl_chip_close_icon_content_description=2131820884;
			
			public const int mtrl_exceed_max_badge_number_content_description=2131820885;
			
			public const int mtrl_exceed_max_badge_number_suffix=2131820886;
			
			public const int mtrl_picker_a11y_next_month=2131820887;
			
			public const int mtrl_picker_a11y_prev_month=2131820888;
			
			public const int mtrl_picker_announce_current_selection=2131820889;
			
			public const int mtrl_picker_cancel=2131820890;
			
			public const int mtrl_picker_confirm=2131820891;
			
			public const int mtrl_picker_date_header_selected=2131820892;
			
			public const int mtrl_picker_date_header_title=2131820893;
			
			public const int mtrl_picker_date_header_unselected=2131820894;
			
			public const int mtrl_picker_day_of_week_column_header=2131820895;
			
			public const int mtrl_picker_invalid_format=2131820896;
			
			public const int mtrl_picker_invalid_format_example=2131820897;
			
			public const int mtrl_picker_invalid_format_use=2131820898;
			
			public const int mtrl_picker_invalid_range=2131820899;
			
			public const int mtrl_picker_navigate_to_year_description=2131820900;
			
			public const int mtrl_picker_out_of_range=2131820901;
			
			public const int mtrl_picker_range_header_only_end_selected=2131820902;
			
			public const int mtrl_picker_range_header_only_start_selected=2131820903;
			
			public const int mtrl_picker_range_header_selected=2131820904;
			
			public const int mtrl_picker_range_header_title=2131820905;
			
			public const int mtrl_picker_range_header_unselected=2131820906;
			
			public const int mtrl_picker_save=2131820907;
			
			public const int mtrl_picker_text_input_date_hint=2131820908;
			
			public const int mtrl_picker_text_input_date_range_end_hint=2131820909;
			
			public const int mtrl_picker_text_input_date_range_start_hint=2131820910;
			
			public const int mtrl_picker_text_input_day_abbr=2131820911;
			
			public const int mtrl_picker_text_input_month_abbr=2131820912;
			
			public const int mtrl_picker_text_input_year_abbr=2131820913;
			
			public const int mtrl_picker_toggle_to_calendar_input_mode=2131820914;
			
			public const int mtrl_picker_toggle_to_day_selection=2131820915;
			
			public const int mtrl_picker_toggle_to_text_input_mode=2131820916;
			
			public const int mtrl_picker_toggle_to_year_selection=2131820917;
			
			public const int multi_tap_first_btn_string=2131820918;
			
			public const int multi_tap_second_btn_string=2131820919;
			
			public const int new_donation_label=2131820920;
			
			public const int new_registrant_blank_name_message=2131820921;
			
			public const int not_set=2131820922;
			
			public const int open=2131820923;
			
			public const int overlay_cancel=2131820924;
			
			public const int overlay_capture=2131820925;
			
			public const int overlay_flash_off=2131820926;
			
			public const int overlay_flash_on=2131820927;
			
			public const int overlay_help=2131820928;
			
			public const int password_policy=2131820929;
			
			public const int password_toggle_content_description=2131820930;
			
			public const int path_password_eye=2131820931;
			
			public const int path_password_eye_mask_strike_through=2131820932;
			
			public const int path_password_eye_mask_visible=2131820933;
			
			public const int path_password_strike_through=2131820934;
			
			public const int pick_image_intent_chooser_title=2131820935;
			
			public const int preference_copied=2131820936;
			
			public const int prime_time_icon_desc=2131820937;
			
			public const int project_id=2131820938;
			
			public const int ridetype_eta_text=2131820939;
			
			public const int search_menu_title=2131820940;
			
			public const int share_event_details=2131820941;
			
			public const int status_bar_notification_info_overflow=2131820942;
			
			public const int summary_collapsed_preference_list=2131820943;
			
			public const int text_request_type=2131820944;
			
			public const int title_activity_webview=2131820945;
			
			public const int tts_failover_check=2131820946;
			
			public const int tts_failover_document=2131820947;
			
			public const int tts_ft_manual_tutorial_check=2131820948;
			
			public const int tts_ft_manual_tutorial_document=2131820949;
			
			public const int tts_ft_video_tutorial_check=2131820950;
			
			public const int tts_ft_video_tutorial_document=2131820951;
			
			public const int tts_manual_help_check=2131820952;
			
			public const int tts_manual_help_document=2131820953;
			
			public const int tts_video_help_check=2131820954;
			
			public const int tts_video_help_document=2131820955;
			
			public const int tts_video_tap_check=2131820956;
			
			public const int tts_video_tap_document=2131820957;
			
			public const int tts_video_timeout_check=2131820958;
			
			public const int tts_video_timeout_document=2131820959;
			
			public const int user_connection_tocancer_error_message=2131820960;
			
			public const int v7_preference_off=2131820961;
			
			public const int v7_preference_on=2131820962;
			
			public const int vertical_ellipsis=2131820963;
			
			public const int video_ft_second_btn_string=2131820964;
			
			public const int video_ft_tut_message=2131820965;
			
			public const int video_help_first_btn_string=2131820966;
			
			public const int video_help_second_btn_string=2131820967;
			
			public const int video_session_timeout_first_btn_string=2131820968;
			
			public const int video_session_timeout_second_btn_string=2131820969;
			
			public const int view_example_donation_request=2131820970;
			
			public const int view_scroll_translation_autohide_behavior=2131820971;
			
			// aapt resource value: 0x7f130002
			public const int _4242_4242_4242_4242=2131820546;
			
			// aapt resource value: 0x7f130003
			public const int _5_18=2131820547;
			
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
		}
	}
}
#pragma warning restore 1591
