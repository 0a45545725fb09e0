#pragma warning disable 1591

namespace germangrammarb1 {
	
	
	public partial class Resource {
		
		public class Drawable {
			
			public const int a1 = 2131165190;
			
			public const int a1startup = 2131165191;
			
			public const int a2 = 2131165192;
			
			public const int aa1 = 2131165193;
			
			public const int aa2 = 2131165194;
			
			public const int abc_ab_share_pack_mtrl_alpha = 2131165195;
			
			public const int abc_action_bar_item_background_material = 2131165196;
			
			public const int abc_btn_borderless_material = 2131165197;
			
			public const int abc_btn_check_material = 2131165198;
			
			public const int abc_btn_check_to_on_mtrl_000 = 2131165199;
			
			public const int abc_btn_check_to_on_mtrl_015 = 2131165200;
			
			public const int abc_btn_colored_material = 2131165201;
			
			public const int abc_btn_default_mtrl_shape = 2131165202;
			
			public const int abc_btn_radio_material = 2131165203;
			
			public const int abc_btn_radio_to_on_mtrl_000 = 2131165204;
			
			public const int abc_btn_radio_to_on_mtrl_015 = 2131165205;
			
			public const int abc_btn_switch_to_on_mtrl_00001 = 2131165206;
			
			public const int abc_btn_switch_to_on_mtrl_00012 = 2131165207;
			
			public const int abc_cab_background_internal_bg = 2131165208;
			
			public const int abc_cab_background_top_material = 2131165209;
			
			public const int abc_cab_background_top_mtrl_alpha = 2131165210;
			
			public const int abc_control_background_material = 2131165211;
			
			public const int abc_dialog_material_background = 2131165212;
			
			public const int abc_edit_text_material = 2131165213;
			
			public const int abc_ic_ab_back_material = 2131165214;
			
			public const int abc_ic_arrow_drop_right_black_24dp = 2131165215;
			
			public const int abc_ic_clear_material = 2131165216;
			
			public const int abc_ic_commit_search_api_mtrl_alpha = 2131165217;
			
			public const int abc_ic_go_search_api_material = 2131165218;
			
			public const int abc_ic_menu_copy_mtrl_am_alpha = 2131165219;
			
			public const int abc_ic_menu_cut_mtrl_alpha = 2131165220;
			
			public const int abc_ic_menu_overflow_material = 2131165221;
			
			public const int abc_ic_menu_paste_mtrl_am_alpha = 2131165222;
			
			public const int abc_ic_menu_selectall_mtrl_alpha = 2131165223;
			
			public const int abc_ic_menu_share_mtrl_alpha = 2131165224;
			
			public const int abc_ic_search_api_material = 2131165225;
			
			public const int abc_ic_star_black_16dp = 2131165226;
			
			public const int abc_ic_star_black_36dp = 2131165227;
			
			public const int abc_ic_star_black_48dp = 2131165228;
			
			public const int abc_ic_star_half_black_16dp = 2131165229;
			
			public const int abc_ic_star_half_black_36dp = 2131165230;
			
			public const int abc_ic_star_half_black_48dp = 2131165231;
			
			public const int abc_ic_voice_search_api_material = 2131165232;
			
			public const int abc_item_background_holo_dark = 2131165233;
			
			public const int abc_item_background_holo_light = 2131165234;
			
			public const int abc_list_divider_material = 2131165235;
			
			public const int abc_list_divider_mtrl_alpha = 2131165236;
			
			public const int abc_list_focused_holo = 2131165237;
			
			public const int abc_list_longpressed_holo = 2131165238;
			
			public const int abc_list_pressed_holo_dark = 2131165239;
			
			public const int abc_list_pressed_holo_light = 2131165240;
			
			public const int abc_list_selector_background_transition_holo_dark = 2131165241;
			
			public const int abc_list_selector_background_transition_holo_light = 2131165242;
			
			public const int abc_list_selector_disabled_holo_dark = 2131165243;
			
			public const int abc_list_selector_disabled_holo_light = 2131165244;
			
			public const int abc_list_selector_holo_dark = 2131165245;
			
			public const int abc_list_selector_holo_light = 2131165246;
			
			public const int abc_menu_hardkey_panel_mtrl_mult = 2131165247;
			
			public const int abc_popup_background_mtrl_mult = 2131165248;
			
			public const int abc_ratingbar_indicator_material = 2131165249;
			
			public const int abc_ratingbar_material = 2131165250;
			
			public const int abc_ratingbar_small_material = 2131165251;
			
			public const int abc_scrubber_control_off_mtrl_alpha = 2131165252;
			
			public const int abc_scrubber_control_to_pressed_mtrl_000 = 2131165253;
			
			public const int abc_scrubber_control_to_pressed_mtrl_005 = 2131165254;
			
			public const int abc_scrubber_primary_mtrl_alpha = 2131165255;
			
			public const int abc_scrubber_track_mtrl_alpha = 2131165256;
			
			public const int abc_seekbar_thumb_material = 2131165257;
			
			public const int abc_seekbar_tick_mark_material = 2131165258;
			
			public const int abc_seekbar_track_material = 2131165259;
			
			public const int abc_spinner_mtrl_am_alpha = 2131165260;
			
			public const int abc_spinner_textfield_background_material = 2131165261;
			
			public const int abc_switch_thumb_material = 2131165262;
			
			public const int abc_switch_track_mtrl_alpha = 2131165263;
			
			public const int abc_tab_indicator_material = 2131165264;
			
			public const int abc_tab_indicator_mtrl_alpha = 2131165265;
			
			public const int abc_textfield_activated_mtrl_alpha = 2131165273;
			
			public const int abc_textfield_default_mtrl_alpha = 2131165274;
			
			public const int abc_textfield_search_activated_mtrl_alpha = 2131165275;
			
			public const int abc_textfield_search_default_mtrl_alpha = 2131165276;
			
			public const int abc_textfield_search_material = 2131165277;
			
			public const int abc_text_cursor_material = 2131165266;
			
			public const int abc_text_select_handle_left_mtrl_dark = 2131165267;
			
			public const int abc_text_select_handle_left_mtrl_light = 2131165268;
			
			public const int abc_text_select_handle_middle_mtrl_dark = 2131165269;
			
			public const int abc_text_select_handle_middle_mtrl_light = 2131165270;
			
			public const int abc_text_select_handle_right_mtrl_dark = 2131165271;
			
			public const int abc_text_select_handle_right_mtrl_light = 2131165272;
			
			public const int abc_vector_test = 2131165278;
			
			public const int avd_hide_password = 2131165279;
			
			public const int avd_show_password = 2131165280;
			
			public const int b1 = 2131165281;
			
			public const int b2 = 2131165282;
			
			public const int background_level6_norom = 2131165586;
			
			public const int background_level5_norom = 2131165585;
			
			public const int background_level4_norom = 2131165584;
			
			public const int background_level3_norom = 2131165583;
			
			public const int background_level2_norom = 2131165582;
			
			public const int background_level1_norom = 2131165581;
			
			public const int bar1 = 2131165283;
			
			public const int barfalse = 2131165284;
			
			public const int barright = 2131165285;
			
			public const int bb1 = 2131165286;
			
			public const int bb2 = 2131165287;
			
			public const int btn2 = 2131165288;
			
			public const int btnafter = 2131165289;
			
			public const int btnbar = 2131165290;
			
			public const int btnfinish = 2131165587;
			
			public const int btnnormal = 2131165291;
			
			public const int btnok = 2131165588;
			
			public const int btnvor = 2131165292;
			
			public const int btnx = 2131165589;
			
			public const int c1 = 2131165293;
			
			public const int c2 = 2131165294;
			
			public const int cc1 = 2131165295;
			
			public const int cc2 = 2131165296;
			
			public const int coin2 = 2131165297;
			
			public const int corneroffbutton = 2131165592;
			
			public const int cornernormalbrown = 2131165591;
			
			public const int cornernormal = 2131165590;
			
			public const int default_scroll_handle_bottom = 2131165298;
			
			public const int default_scroll_handle_left = 2131165299;
			
			public const int default_scroll_handle_right = 2131165300;
			
			public const int default_scroll_handle_top = 2131165301;
			
			public const int design_bottom_navigation_item_background = 2131165302;
			
			public const int design_fab_background = 2131165303;
			
			public const int design_ic_visibility = 2131165304;
			
			public const int design_ic_visibility_off = 2131165305;
			
			public const int design_password_eye = 2131165306;
			
			public const int design_snackbar_background = 2131165307;
			
			public const int downnn = 2131165308;
			
			public const int fahrasx12 = 2131165594;
			
			public const int fahrasx10 = 2131165593;
			
			public const int falsespacestyle = 2131165309;
			
			public const int falsestyle = 2131165310;
			
			public const int fixstyle = 2131165311;
			
			public const int gre_underline = 2131165598;
			
			public const int gre_bgrammar2 = 2131165597;
			
			public const int gre_bgrammar1 = 2131165596;
			
			public const int gra_underline = 2131165595;
			
			public const int h1 = 2131165312;
			
			public const int ic_menu_camera = 2131165313;
			
			public const int ic_menu_gallery = 2131165314;
			
			public const int ic_menu_manage = 2131165315;
			
			public const int ic_menu_send = 2131165316;
			
			public const int ic_menu_share = 2131165317;
			
			public const int ic_menu_slideshow = 2131165318;
			
			public const int ic_mtrl_chip_checked_black = 2131165319;
			
			public const int ic_mtrl_chip_checked_circle = 2131165320;
			
			public const int ic_mtrl_chip_close_circle = 2131165321;
			
			public const int img23 = 2131165322;
			
			public const int img26 = 2131165323;
			
			public const int img27 = 2131165324;
			
			public const int img28 = 2131165325;
			
			public const int img29 = 2131165326;
			
			public const int img30 = 2131165327;
			
			public const int img31 = 2131165328;
			
			public const int img32 = 2131165329;
			
			public const int img321 = 2131165330;
			
			public const int img322 = 2131165331;
			
			public const int img323 = 2131165332;
			
			public const int img324 = 2131165333;
			
			public const int img325 = 2131165334;
			
			public const int img326 = 2131165335;
			
			public const int img327 = 2131165336;
			
			public const int img328 = 2131165337;
			
			public const int img329 = 2131165338;
			
			public const int img33 = 2131165339;
			
			public const int img34 = 2131165340;
			
			public const int img35 = 2131165341;
			
			public const int img36 = 2131165342;
			
			public const int img38 = 2131165343;
			
			public const int img39 = 2131165344;
			
			public const int img40 = 2131165345;
			
			public const int img41 = 2131165346;
			
			public const int img43 = 2131165347;
			
			public const int img44 = 2131165348;
			
			public const int img45 = 2131165349;
			
			public const int img9426 = 2131165350;
			
			public const int img9427 = 2131165351;
			
			public const int img9428 = 2131165352;
			
			public const int img9429 = 2131165353;
			
			public const int img9430 = 2131165354;
			
			public const int img9431 = 2131165355;
			
			public const int img9433 = 2131165356;
			
			public const int img9434 = 2131165357;
			
			public const int img9446 = 2131165358;
			
			public const int img9447 = 2131165359;
			
			public const int img9448 = 2131165360;
			
			public const int img9449 = 2131165361;
			
			public const int img9450 = 2131165362;
			
			public const int img9451 = 2131165363;
			
			public const int img9452 = 2131165364;
			
			public const int img9453 = 2131165365;
			
			public const int img9473 = 2131165366;
			
			public const int img9474 = 2131165367;
			
			public const int img9475 = 2131165368;
			
			public const int img9476 = 2131165369;
			
			public const int img9477 = 2131165370;
			
			public const int img9478 = 2131165371;
			
			public const int img9479 = 2131165372;
			
			public const int img9480 = 2131165373;
			
			public const int img9481 = 2131165374;
			
			public const int img9482 = 2131165375;
			
			public const int img9483 = 2131165376;
			
			public const int img9484 = 2131165377;
			
			public const int img9485 = 2131165378;
			
			public const int img9486 = 2131165379;
			
			public const int img9506 = 2131165380;
			
			public const int img9507 = 2131165381;
			
			public const int img9508 = 2131165382;
			
			public const int img9509 = 2131165383;
			
			public const int img9510 = 2131165384;
			
			public const int img9511 = 2131165385;
			
			public const int img9512 = 2131165386;
			
			public const int img9513 = 2131165387;
			
			public const int img9514 = 2131165388;
			
			public const int img9515 = 2131165389;
			
			public const int img9516 = 2131165390;
			
			public const int img9519 = 2131165391;
			
			public const int img9520 = 2131165392;
			
			public const int img9521 = 2131165393;
			
			public const int img9523 = 2131165394;
			
			public const int img9524 = 2131165395;
			
			public const int img9525 = 2131165396;
			
			public const int img9526 = 2131165397;
			
			public const int img9527 = 2131165398;
			
			public const int img9528 = 2131165399;
			
			public const int img9529 = 2131165400;
			
			public const int img9540 = 2131165401;
			
			public const int img9541 = 2131165402;
			
			public const int img9542 = 2131165403;
			
			public const int img9543 = 2131165404;
			
			public const int img9544 = 2131165405;
			
			public const int img9545 = 2131165406;
			
			public const int img9546 = 2131165407;
			
			public const int img9547 = 2131165408;
			
			public const int img9548 = 2131165409;
			
			public const int img9549 = 2131165410;
			
			public const int img9550 = 2131165411;
			
			public const int img9551 = 2131165412;
			
			public const int img9552 = 2131165413;
			
			public const int img9553 = 2131165414;
			
			public const int img9554 = 2131165415;
			
			public const int img9555 = 2131165416;
			
			public const int img9558 = 2131165417;
			
			public const int img9559 = 2131165418;
			
			public const int img9560 = 2131165419;
			
			public const int img9561 = 2131165420;
			
			public const int img9562 = 2131165421;
			
			public const int img9563 = 2131165422;
			
			public const int img9564 = 2131165423;
			
			public const int img9565 = 2131165424;
			
			public const int img9566 = 2131165425;
			
			public const int img9567 = 2131165426;
			
			public const int img9568 = 2131165427;
			
			public const int img9569 = 2131165428;
			
			public const int img9570 = 2131165429;
			
			public const int img9571 = 2131165430;
			
			public const int img9572 = 2131165431;
			
			public const int img9573 = 2131165432;
			
			public const int img9574 = 2131165433;
			
			public const int img9575 = 2131165434;
			
			public const int img9576 = 2131165435;
			
			public const int img9577 = 2131165436;
			
			public const int img9578 = 2131165437;
			
			public const int img9579 = 2131165438;
			
			public const int img9580 = 2131165439;
			
			public const int img9581 = 2131165440;
			
			public const int img9582 = 2131165441;
			
			public const int img9583 = 2131165442;
			
			public const int img9584 = 2131165443;
			
			public const int img9585 = 2131165444;
			
			public const int img9586 = 2131165445;
			
			public const int img9587 = 2131165446;
			
			public const int img9588 = 2131165447;
			
			public const int img9589 = 2131165448;
			
			public const int img9590 = 2131165449;
			
			public const int img9591 = 2131165450;
			
			public const int img9592 = 2131165451;
			
			public const int img9641 = 2131165452;
			
			public const int img9642 = 2131165453;
			
			public const int img9643 = 2131165454;
			
			public const int img9644 = 2131165455;
			
			public const int img9645 = 2131165456;
			
			public const int img9646 = 2131165457;
			
			public const int img9647 = 2131165458;
			
			public const int img9648 = 2131165459;
			
			public const int img9649 = 2131165460;
			
			public const int img9650 = 2131165461;
			
			public const int img9651 = 2131165462;
			
			public const int img9652 = 2131165463;
			
			public const int img9653 = 2131165464;
			
			public const int img9654 = 2131165465;
			
			public const int img9655 = 2131165466;
			
			public const int img9656 = 2131165467;
			
			public const int img9657 = 2131165468;
			
			public const int img9658 = 2131165469;
			
			public const int img9659 = 2131165470;
			
			public const int img9660 = 2131165471;
			
			public const int img9661 = 2131165472;
			
			public const int img9662 = 2131165473;
			
			public const int img9663 = 2131165474;
			
			public const int img9664 = 2131165475;
			
			public const int img9665 = 2131165476;
			
			public const int img9666 = 2131165477;
			
			public const int img9667 = 2131165478;
			
			public const int img9668 = 2131165479;
			
			public const int img9669 = 2131165480;
			
			public const int img9670 = 2131165481;
			
			public const int img9671 = 2131165482;
			
			public const int img9672 = 2131165483;
			
			public const int img9673 = 2131165484;
			
			public const int img9674 = 2131165485;
			
			public const int img9675 = 2131165486;
			
			public const int img9676 = 2131165487;
			
			public const int img9677 = 2131165488;
			
			public const int img9678 = 2131165489;
			
			public const int img9679 = 2131165490;
			
			public const int img9680 = 2131165491;
			
			public const int img9681 = 2131165492;
			
			public const int img9682 = 2131165493;
			
			public const int img9683 = 2131165494;
			
			public const int img9684 = 2131165495;
			
			public const int img9685 = 2131165496;
			
			public const int img9686 = 2131165497;
			
			public const int img9687 = 2131165498;
			
			public const int img9688 = 2131165499;
			
			public const int img9689 = 2131165500;
			
			public const int img9690 = 2131165501;
			
			public const int img9691 = 2131165502;
			
			public const int img9692 = 2131165503;
			
			public const int img9693 = 2131165504;
			
			public const int img9694 = 2131165505;
			
			public const int img9695 = 2131165506;
			
			public const int img9696 = 2131165507;
			
			public const int img9697 = 2131165508;
			
			public const int img9698 = 2131165509;
			
			public const int img9699 = 2131165510;
			
			public const int img9700 = 2131165511;
			
			public const int img9701 = 2131165512;
			
			public const int img9702 = 2131165513;
			
			public const int img9703 = 2131165514;
			
			public const int img9704 = 2131165515;
			
			public const int img9705 = 2131165516;
			
			public const int img9706 = 2131165517;
			
			public const int img9707 = 2131165518;
			
			public const int img9708 = 2131165519;
			
			public const int img9709 = 2131165520;
			
			public const int img9710 = 2131165521;
			
			public const int img9711 = 2131165522;
			
			public const int img9712 = 2131165523;
			
			public const int img9713 = 2131165524;
			
			public const int img9714 = 2131165525;
			
			public const int img9715 = 2131165526;
			
			public const int img9716 = 2131165527;
			
			public const int img9717 = 2131165528;
			
			public const int img9718 = 2131165529;
			
			public const int img9719 = 2131165530;
			
			public const int img9720 = 2131165531;
			
			public const int img9721 = 2131165532;
			
			public const int img9722 = 2131165533;
			
			public const int img9723 = 2131165534;
			
			public const int img9724 = 2131165535;
			
			public const int img9725 = 2131165536;
			
			public const int img9726 = 2131165537;
			
			public const int infostyle = 2131165538;
			
			public const int kkk = 2131165539;
			
			public const int labstyle = 2131165540;
			
			public const int line = 2131165599;
			
			public const int lineralstyle = 2131165541;
			
			public const int mainbutton1 = 2131165542;
			
			public const int mainbutton2 = 2131165543;
			
			public const int mtrl_snackbar_background = 2131165544;
			
			public const int mtrl_tabs_default_indicator = 2131165545;
			
			public const int navigation_empty_icon = 2131165546;
			
			public const int notification_action_background = 2131165547;
			
			public const int notification_bg = 2131165548;
			
			public const int notification_bg_low = 2131165549;
			
			public const int notification_bg_low_normal = 2131165550;
			
			public const int notification_bg_low_pressed = 2131165551;
			
			public const int notification_bg_normal = 2131165552;
			
			public const int notification_bg_normal_pressed = 2131165553;
			
			public const int notification_icon_background = 2131165554;
			
			public const int notification_template_icon_bg = 2131165555;
			
			public const int notification_template_icon_low_bg = 2131165556;
			
			public const int notification_tile_bg = 2131165557;
			
			public const int notify_panel_notification_icon_bg = 2131165558;
			
			public const int red_underline = 2131165600;
			
			public const int rightstyle = 2131165559;
			
			public const int side_nav_bar = 2131165560;
			
			public const int skyblue8 = 2131165604;
			
			public const int skyblue7 = 2131165603;
			
			public const int skyblue3 = 2131165602;
			
			public const int skyblue2 = 2131165601;
			
			public const int spacestyle = 2131165561;
			
			public const int spacetxt = 2131165562;
			
			public const int splash_screen = 2131165563;
			
			public const int suggstyle = 2131165564;
			
			public const int teststyle = 2131165565;
			
			public const int teststylebar = 2131165566;
			
			public const int testx5tat = 2131165608;
			
			public const int testx5tabit = 2131165607;
			
			public const int testx20 = 2131165606;
			
			public const int testx10 = 2131165605;
			
			public const int tooltip_frame_dark = 2131165567;
			
			public const int tooltip_frame_light = 2131165568;
			
			public const int traintextlist1 = 2131165569;
			
			public const int traintextlist2 = 2131165570;
			
			public const int traintextlist3 = 2131165571;
			
			public const int traintextlist4 = 2131165572;
			
			public const int txt1 = 2131165573;
			
			public const int txt2 = 2131165574;
			
			public const int v1 = 2131165575;
			
			public const int v2 = 2131165576;
			
			public const int v5 = 2131165577;
			
			public const int writefalse = 2131165578;
			
			public const int writeright = 2131165579;
			
			public const int writestyle = 2131165580;
			
			static Drawable() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
		
		public class Id {
			
			public const int adView11 = 2131230720;
			
			public const int adView2 = 2131230721;
			
			public const int ans1 = 2131230722;
			
			public const int ans10 = 2131230723;
			
			public const int ans2 = 2131230724;
			
			public const int ans3 = 2131230725;
			
			public const int ans4 = 2131230726;
			
			public const int ans5 = 2131230727;
			
			public const int ans6 = 2131230728;
			
			public const int ans7 = 2131230729;
			
			public const int ans8 = 2131230730;
			
			public const int ans9 = 2131230731;
			
			public const int btn1 = 2131230732;
			
			public const int btn2 = 2131230733;
			
			public const int btn3 = 2131230734;
			
			public const int btn4 = 2131230735;
			
			public const int btncorrect = 2131230736;
			
			public const int btncorrshow = 2131230737;
			
			public const int btnnew = 2131230738;
			
			public const int btnnew1 = 2131230739;
			
			public const int btnnew1check = 2131230740;
			
			public const int btnsort = 2131230741;
			
			public const int btntest = 2131230742;
			
			public const int btnwrite = 2131230743;
			
			public const int div = 2131230744;
			
			public const int fahrasnum = 2131230745;
			
			public const int gvAnswer = 2131230746;
			
			public const int gvSuggest = 2131230747;
			
			public const int img1 = 2131230748;
			
			public const int imgLogo = 2131230749;
			
			public const int lab1 = 2131230750;
			
			public const int lab2 = 2131230751;
			
			public const int lab3 = 2131230752;
			
			public const int lactivity1main = 2131230753;
			
			public const int leveltxt = 2131230754;
			
			public const int lmain = 2131230755;
			
			public const int ln1 = 2131230756;
			
			public const int mainregel = 2131230757;
			
			public const int prg1 = 2131230758;
			
			public const int qtextnum = 2131230759;
			
			public const int qtextw1 = 2131230760;
			
			public const int qtextw2 = 2131230761;
			
			public const int recyclerView = 2131230762;
			
			public const int regel = 2131230763;
			
			public const int rootnumtxt = 2131230764;
			
			public const int rootregel = 2131230765;
			
			public const int sug1 = 2131230766;
			
			public const int sug10 = 2131230767;
			
			public const int sug2 = 2131230768;
			
			public const int sug3 = 2131230769;
			
			public const int sug4 = 2131230770;
			
			public const int sug5 = 2131230771;
			
			public const int sug6 = 2131230772;
			
			public const int sug7 = 2131230773;
			
			public const int sug8 = 2131230774;
			
			public const int sug9 = 2131230775;
			
			public const int txt1 = 2131230776;
			
			public const int txt2 = 2131230777;
			
			public const int txt3 = 2131230778;
			
			public const int txt4 = 2131230779;
			
			public const int txt5 = 2131230780;
			
			static Id() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
		
		public class Layout {
			
			public const int activity_opening_1 = 2131427328;
			
			public const int CardView1 = 2131427329;
			
			public const int lesson = 2131427330;
			
			public const int LessonBlockView = 2131427331;
			
			public const int list = 2131427332;
			
			public const int TestView = 2131427333;
			
			public const int write = 2131427334;
			
			static Layout() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		public class Raw {
			
			public const int germangrammar53 = 2131623936;
			
			static Raw() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Raw() {
			}
		}
	}
}
